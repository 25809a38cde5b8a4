/*
 * Starts Unity Ads in Awake when supported, shows an ad on request and turns the main camera for
 * menu navigation.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityADSScript : MonoBehaviour {

	void Awake()
	{
		if(Advertisement.isSupported)
		{
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
		
	public void LoadUnityADS()
	{
		if (Advertisement.IsReady ()) 
		{
			var options = new ShowOptions { resultCallback = result => {
			Debug.Log("PISHHHHH");
			}};
			
			// Passing null shows the default placement; the result callback only logs.
			Advertisement.Show(null, options);
		}
	}

	public void StartPressed()
	{
		// Turns 90 degrees about Y; with BackPressed's 180, start then back totals 270.
		Camera.main.transform.Rotate (new Vector3(0, 90, 0));
	}

	public void MoreGames()
	{
		Application.OpenURL ("https://itunes.apple.com/ru/developer/sample-studio/id0000000000");
	}

	public void BackPressed()
	{
		Camera.main.transform.Rotate (new Vector3(0, 180, 0));
	}
}
