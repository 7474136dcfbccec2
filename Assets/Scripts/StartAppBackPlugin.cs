using UnityEngine;
using StartApp;

public class StartAppBackPlugin : MonoBehaviour {
	
	// Use this for initialization
	void Start () {			
		StartAppWrapper.loadAd();		
	}
	
	// Update is called once per frame
	void Update () {
		// Escape is Android's back key; quit when the wrapper returns false.
		if (Input.GetKeyUp (KeyCode.Escape)) 
			if(!StartAppWrapper.onBackPressed( gameObject.name ))	
				exit();
	}
	
	void exit()
	{
		Application.Quit ();
	}
}
