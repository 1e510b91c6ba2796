using UnityEngine;
using AppAdvisory.Ads;

public class hideadbanner : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Hides the banner even when the player has not bought ad removal.
		AdsManager.instance.HideBanner ();
	}

}

public class showadbanner : MonoBehaviour {
	public int NOADS;
	// Use this for initialization
	void Start () {

		// A missing key reads as 0, so the banner shows.
		NOADS = PlayerPrefs.GetInt("NOADS");
		if ( NOADS == 1){

		}else{

		AdsManager.instance.ShowBanner ();

		}
	}

}
