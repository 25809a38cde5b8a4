/*
 * Plays interface and weapon sound effects through a single AudioSource that Start fetches, so no
 * play method works before Start runs. SOUNDMake chooses the clip for whichever weapon image is
 * currently shown.
 */
using UnityEngine;

public class MakeSomeSound : MonoBehaviour {

	AudioSource soundSource;

	public AudioClip evilLaugh;
	public AudioClip clickSound;
	public AudioClip shuurikenSound;
	public AudioClip kunaiSound;
	public AudioClip katanaSound;
	public AudioClip nunSound;
	public AudioClip saiSound;

	public GameObject shuurikenImage;
	public GameObject kunai;
	public GameObject nuns;
	public GameObject katana;
	public GameObject sai;

	// Use this for initialization
	void Start () {
		soundSource = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SOUNDEvilLaugh()
	{
		// Assigning a new clip and calling Play restarts the source, cutting off any sound still
		// playing.
		soundSource.clip = evilLaugh;
		soundSource.Play ();
	}

	public void WeridImageButtonSound()
	{
		soundSource.clip = clickSound;
		soundSource.Play ();
	}

	public void SOUNDMake()
	{
		// Checked in the order shuriken, kunai, nuns, sai, katana; the first active one wins, and
		// with none active nothing plays.
		if (shuurikenImage.activeInHierarchy == true) {
			soundSource.clip = shuurikenSound;
			soundSource.Play ();
		} 
		else if (kunai.activeInHierarchy == true) {
			soundSource.clip = kunaiSound;
			soundSource.Play ();
		} 
		else if (nuns.activeInHierarchy == true) {
			soundSource.clip = nunSound;
			soundSource.Play ();
		} 
		else if (sai.activeInHierarchy == true) {
			soundSource.clip = saiSound;
			soundSource.Play ();
		} 
		else if (katana.activeInHierarchy == true) {
			soundSource.clip = katanaSound;
			soundSource.Play ();
		}
	}

}
