/*
 * Shows one weapon image at a time. Each button method walks the shared objects array, activates
 * its own weapon, hides the other four, stops that weapon's Animation and stores it in
 * animateImageClip, which PressForAnimation later plays.
 */
using UnityEngine;

public class MakeThirdScene : MonoBehaviour {

	public GameObject shuuriken;
	public GameObject kunai;
	public GameObject nuns;
	public GameObject katana;
	public GameObject sai;

	private GameObject[] objects;
	private Animation animateImageClip;

	void Awake()
	{
		// Filled in Awake so the Inspector references are gathered before any button method
		// iterates the array.
		objects = new GameObject[] {shuuriken, kunai, nuns, katana, sai};
	}

	public void SHUURIKENsecButton()
	{
		foreach(GameObject obj in objects) {
			if(obj == shuuriken)
			{
				obj.SetActive(true);
				animateImageClip = obj.GetComponent<Animation>();
				// Stopping leaves the newly shown weapon still until PressForAnimation is pressed.
				animateImageClip.Stop();
			}
			else
			{
				obj.SetActive(false);
			}
		}
	}

	public void KUNAIsecButton()
	{
		foreach(GameObject obj in objects) {
			if(obj == kunai)
			{
				obj.SetActive(true);
				animateImageClip = obj.GetComponent<Animation>();
				animateImageClip.Stop();
			}
			else
			{
				obj.SetActive(false);
			}
		}
	}


	public void NUNSNsecButton()
	{
		foreach(GameObject obj in objects) {
			if(obj == nuns)
			{
				obj.SetActive(true);
				animateImageClip = obj.GetComponent<Animation>();
				animateImageClip.Stop();
			}
			else
			{
				obj.SetActive(false);
			}
		}
	}


	public void KATANAsecButton()
	{
		foreach(GameObject obj in objects) {
			if(obj == katana)
			{
				obj.SetActive(true);
				animateImageClip = obj.GetComponent<Animation>();
				animateImageClip.Stop();
			}
			else
			{
				obj.SetActive(false);
			}
		}
	}


	public void SAIsecButton()
	{
		foreach(GameObject obj in objects) {
			if(obj == sai)
			{
				obj.SetActive(true);
				animateImageClip = obj.GetComponent<Animation>();
				animateImageClip.Stop();
			}
			else
			{
				obj.SetActive(false);
			}
		}
	}


	public void PressForAnimation()
	{
		// Needs a weapon button to have run first to set animateImageClip; after one, only that
		// weapon among the five is active, so the clip plays once.
		foreach(GameObject obj in objects) {
			if(obj.activeInHierarchy == true)
			{
				animateImageClip.Play ();
			}
		}
	}
}
