using UnityEngine;
using  AppAdvisory.Ads;

public class ShowAdmobAd : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	public void showadmobAd()
	{
		// Shows an interstitial with no NOADS check.
		AdsManager.instance.ShowInterstitial ();
	}
}
