using UnityEngine;

public class publicidad : MonoBehaviour {


	// Use this for initialization
	void Start () {
		
		// Destroys any existing banner first so reloading this scene never stacks a second one.
		Prime31.AdMob.destroyBanner();
		Prime31.AdMob.createBanner("ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_UNIT_ID_1", "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_UNIT_ID_2", Prime31.AdMobBanner.Banner,Prime31.AdMobLocation.BottomCenter);
		Prime31.AdMob.requestInterstital("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_UNIT_ID_1", "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_UNIT_ID_2");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
