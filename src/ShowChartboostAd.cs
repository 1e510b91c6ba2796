/*
 * Shows a Chartboost interstitial when the scene starts unless NOADS is 1. A missing key reads 0,
 * so ads show by default. The AdMob method is a separate public call.
 */
using UnityEngine;
using AppAdvisory.Ads;
using ChartboostSDK;

public class ShowChartboostAd : MonoBehaviour {
	public int NOADS;
	// Use this for initialization
	void Start () {
		NOADS = PlayerPrefs.GetInt("NOADS");
				if ( NOADS == 1){

				}else{
		ShowChartboostAdvertizement ();

		}
	}

	public void ShowChartboostAdvertizement(){
		Chartboost.showInterstitial (CBLocation.Default);
	}

	public void ShowAdmobAdvertizement(){
		AdsManager.instance.ShowInterstitial ();
	}

}
