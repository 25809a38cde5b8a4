using UnityEngine;

public class MakeVRCamera : MonoBehaviour {

	WebCamTexture mCamera;
	public GameObject plane;

	// Use this for initialization
	void Start () {
		// The surface must carry the Player tag; this lookup replaces any plane set in the
		// inspector.
		plane = GameObject.FindWithTag ("Player");
		mCamera = new WebCamTexture ();
		plane.GetComponent<Renderer>().material.mainTexture = mCamera;
		mCamera.Play ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
