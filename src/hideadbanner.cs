using UnityEngine;
using AppAdvisory.Ads;

public class hideadbanner : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Hides the banner even when the player has not bought ad removal.
		AdsManager.instance.HideBanner ();
	}

}
