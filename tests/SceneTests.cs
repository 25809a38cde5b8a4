/*
 * Checks the game's scripts against the stub engine: each test builds only the objects it needs
 * and drives the buttons directly. Console output is captured so that printed effects, such as an
 * opened URL or a shown ad, can be asserted.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// Each test builds the objects it needs, sets the fields as the inspector would, loads the scene
// and presses the buttons. The scene is static, as in Unity, so the tests share one class and run in turn.
public class SceneTests
{
	static readonly string[] weaponNames = { "shuuriken", "kunai", "nuns", "katana", "sai" };
	readonly StringWriter console = new StringWriter();
	GameObject[] weapons;
	MakeThirdScene third;
	MakeSomeSound sound;
	AudioSource source;

	public SceneTests()
	{
		// xUnit makes a new instance for each test, so this clears the shared object list and
		// resets the ad state before each one.
		Scene.New();
		Console.SetOut(console);
	}

	// The weapons start shown, as new objects do; each clip is named after its weapon.
	void LoadWeaponScene()
	{
		GameObject scripts = new GameObject("Scripts");
		third = scripts.AddComponent<MakeThirdScene>();
		sound = scripts.AddComponent<MakeSomeSound>();
		source = scripts.AddComponent<AudioSource>();
		weapons = Array.ConvertAll(weaponNames, name => new GameObject(name));
		foreach (GameObject weapon in weapons)
			weapon.AddComponent<Animation>();
		third.shuuriken = sound.shuurikenImage = weapons[0];
		third.kunai = sound.kunai = weapons[1];
		third.nuns = sound.nuns = weapons[2];
		third.katana = sound.katana = weapons[3];
		third.sai = sound.sai = weapons[4];
		// Clips are named after their weapons so the clip that plays can be matched to the weapon
		// by name.
		sound.shuurikenSound = new AudioClip { name = "shuuriken" };
		sound.kunaiSound = new AudioClip { name = "kunai" };
		sound.nunSound = new AudioClip { name = "nuns" };
		sound.katanaSound = new AudioClip { name = "katana" };
		sound.saiSound = new AudioClip { name = "sai" };
		sound.evilLaugh = new AudioClip { name = "laugh" };
		sound.clickSound = new AudioClip { name = "click" };
		Scene.Load();
	}

	UnityADSScript LoadMenuScene()
	{
		new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
		UnityADSScript menu = new GameObject("Menu").AddComponent<UnityADSScript>();
		Scene.Load();
		return menu;
	}

	[Theory]
	[InlineData("SHUURIKENsecButton", 0)]
	[InlineData("KUNAIsecButton", 1)]
	[InlineData("NUNSNsecButton", 2)]
	[InlineData("KATANAsecButton", 3)]
	[InlineData("SAIsecButton", 4)]
	public void WeaponButtonShowsOnlyItsWeaponWhichThenAnimatesAndSounds(string button, int pressed)
	{
		LoadWeaponScene();
		Animation animation = weapons[pressed].GetComponent<Animation>();
		// Playing first lets the assertion below show that pressing the button stopped it.
		animation.Play();

		typeof(MakeThirdScene).GetMethod(button).Invoke(third, null);
		for (int i = 0; i < weapons.Length; i++)
			Assert.Equal(i == pressed, weapons[i].activeInHierarchy);
		Assert.False(animation.isPlaying);

		// With one weapon shown, the animation and the sound are expected to follow it, e.g.
		// KUNAIsecButton (index 1) gives the clip named kunai.
		third.PressForAnimation();
		sound.SOUNDMake();
		Assert.True(animation.isPlaying);
		Assert.Equal(weaponNames[pressed], source.clip.name);
		Assert.True(source.isPlaying);
	}

	[Fact]
	public void WithNoWeaponShownNothingAnimatesOrSounds()
	{
		LoadWeaponScene();
		foreach (GameObject weapon in weapons)
			weapon.SetActive(false);
		// Presetting the clip lets the test see that SOUNDMake left it untouched.
		source.clip = sound.clickSound;

		third.PressForAnimation();
		sound.SOUNDMake();
		Assert.All(weapons, weapon => Assert.False(weapon.GetComponent<Animation>().isPlaying));
		Assert.Same(sound.clickSound, source.clip);
		Assert.False(source.isPlaying);
	}

	[Fact]
	public void LaughAndClickButtonsPlayTheirClips()
	{
		LoadWeaponScene();
		sound.SOUNDEvilLaugh();
		Assert.Same(sound.evilLaugh, source.clip);
		Assert.True(source.isPlaying);
		// The stub's isPlaying never goes back to false, so only the clip is checked after the
		// second press.
		sound.WeridImageButtonSound();
		Assert.Same(sound.clickSound, source.clip);
	}

	[Fact]
	public void VRCameraShowsAPlayingWebCamOnThePlayerPlane()
	{
		GameObject player = new GameObject("Plane") { tag = "Player" };
		Renderer renderer = player.AddComponent<Renderer>();
		MakeVRCamera vrCamera = new GameObject("VR").AddComponent<MakeVRCamera>();
		// A decoy: Start is expected to replace it with the active Player-tagged object that
		// FindWithTag returns.
		vrCamera.plane = new GameObject("Inspector plane");

		Scene.Load();
		Assert.Same(player, vrCamera.plane);
		Assert.True(Assert.IsType<WebCamTexture>(renderer.material.mainTexture).isPlaying);
	}

	[Fact]
	public void StartThenBackTurnsTheMainCameraAboutY()
	{
		UnityADSScript menu = LoadMenuScene();
		menu.StartPressed();
		Assert.Equal(90, Camera.main.transform.eulerAngles.y);
		// Back is expected to turn the camera half a turn: 90 plus or minus 180 wraps to 270
		// either way.
		menu.BackPressed();
		Assert.Equal(270, Camera.main.transform.eulerAngles.y);
	}

	[Fact]
	public void MoreGamesOpensTheStore()
	{
		LoadMenuScene().MoreGames();
		Assert.Contains("OpenURL https://itunes.apple.com/", console.ToString());
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void AdIsShownOnlyOnASupportedDevice(bool supported)
	{
		// Set after the constructor's reset and before Load, so the scripts' Awake and Start see
		// it; IsReady is false when it is unsupported.
		Advertisement.isSupported = supported;
		LoadMenuScene().LoadUnityADS();
		Assert.Equal(supported, console.ToString().Contains("Ad shown"));
		Assert.Equal(supported, console.ToString().Contains("PISHHHHH"));
	}
}
