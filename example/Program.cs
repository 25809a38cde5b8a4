// Plays the engine's part: builds in code the scene the scripts were written for, loads it, then
// presses each button named on the command line as a UI Button's OnClick would.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Builds the scene in code, sets the scripts' fields, then loads it so Awake and Start run before
// any button. Each argument is matched to a script's own public method and invoked without
// arguments, and the state after it is printed, so a sequence of presses can be traced.
Scene.New();
new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
GameObject plane = new GameObject("Plane") { tag = "Player" };
Renderer screen = plane.AddComponent<Renderer>();
GameObject[] weapons = new[] { "shuuriken", "kunai", "nuns", "katana", "sai" }.Select(name => new GameObject(name)).ToArray();
foreach (GameObject weapon in weapons)
{
	weapon.AddComponent<Animation>();
	// Unlike in the tests, the weapons start hidden here, so only a pressed button can show one.
	weapon.SetActive(false);
}

GameObject scripts = new GameObject("Scripts");
MakeThirdScene third = scripts.AddComponent<MakeThirdScene>();
MakeSomeSound sound = scripts.AddComponent<MakeSomeSound>();
third.shuuriken = sound.shuurikenImage = weapons[0];
third.kunai = sound.kunai = weapons[1];
third.nuns = sound.nuns = weapons[2];
third.katana = sound.katana = weapons[3];
third.sai = sound.sai = weapons[4];
sound.evilLaugh = new AudioClip { name = "evilLaugh" };
sound.clickSound = new AudioClip { name = "clickSound" };
sound.shuurikenSound = new AudioClip { name = "shuurikenSound" };
sound.kunaiSound = new AudioClip { name = "kunaiSound" };
sound.katanaSound = new AudioClip { name = "katanaSound" };
sound.nunSound = new AudioClip { name = "nunSound" };
sound.saiSound = new AudioClip { name = "saiSound" };
// The AudioSource sits on the same object as the scripts, so a GetComponent call from either
// script finds it.
AudioSource source = scripts.AddComponent<AudioSource>();
UnityADSScript menu = scripts.AddComponent<UnityADSScript>();
MakeVRCamera vrCamera = scripts.AddComponent<MakeVRCamera>();
vrCamera.plane = plane;

// Must follow the field assignments above, since Awake and Start may read them.
Scene.Load();
// Null when Start put no WebCamTexture on the plane's material.
WebCamTexture view = screen.material.mainTexture as WebCamTexture;
Console.WriteLine($"Player plane shows: {(view == null ? "nothing" : "a WebCamTexture, playing: " + view.isPlaying)}");

MonoBehaviour[] buttons = { third, sound, menu, vrCamera };
foreach (string name in args)
{
	// DeclaredOnly skips inherited members, so only methods the script itself declares count; if
	// several scripts match, the first in the array wins.
	MonoBehaviour script = buttons.FirstOrDefault(button => Press(button) != null);
	if (script == null)
	{
		Console.WriteLine($"{name}: no script has this button");
		continue;
	}
	Press(script).Invoke(script, null);
	string shown = string.Join(" ", weapons.Where(weapon => weapon.activeInHierarchy).Select(weapon => weapon.name));
	string animating = string.Join(" ", weapons.Where(weapon => weapon.GetComponent<Animation>().isPlaying).Select(weapon => weapon.name));
	Console.WriteLine($"{name}: shown [{shown}], animating [{animating}], sound [{(source.isPlaying ? source.clip.name : "")}], camera Y {Camera.main.transform.eulerAngles.y}");

	MethodInfo Press(MonoBehaviour button)
	{
		return button.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
	}
}
