/*
 * Unless the saved NOADS value is 1, shows an AdsManager interstitial at start, then alternates
 * AppLovin and Chartboost interstitials. Each Show method starts the timer for the other network,
 * so with setamount 60 the ads come at 60 s, 120 s, 180 s and on, while this object is active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using ChartboostSDK;
using AppAdvisory.Ads;
using GoogleMobileAds.Api;

public class ShowVideoAdAfterTime : MonoBehaviour {
    public float ShowAd;
    public float setamount;
    public int NOADS;
    // Use this for initialization
    void Start () {
        // Read only here; a later change to the saved value is not seen by the checks in the Show
        // methods.
        NOADS = PlayerPrefs.GetInt("NOADS");
        if (NOADS == 1){
            // In this branch no coroutine is started, so disabling the component ends the ad cycle
            // before it begins.
            GetComponent<ShowVideoAdAfterTime>().enabled = false;
        }else{
            StartCoroutine(AdtimerApplovin());
            AdsManager.instance.ShowInterstitial();
        }
        
    }

    IEnumerator AdtimerApplovin()//after the set amount of time an AppLovin ad is shown
    {
        yield return new WaitForSeconds(setamount);
        ShowApplovinAd();
		StopCoroutine(AdtimerApplovin());
    }

    IEnumerator AdtimerChartboost()//after the set amount of time a Chartboost ad is shown
    {
        yield return new WaitForSeconds(setamount);
        this.ShowChartboostAd();
		StopCoroutine(AdtimerChartboost());
    }

    public void ShowChartboostAd()
    {
        if (NOADS == 1)
        {
           
            GetComponent<ShowVideoAdAfterTime>().enabled = false;
        }
        else
        {
            ChartboostSDK.Chartboost.showInterstitial(CBLocation.Default);
			StartCoroutine(AdtimerApplovin());
        }
       
    }

    public void ShowApplovinAd()
    {
        if (NOADS == 1)
        {
            GetComponent<ShowVideoAdAfterTime>().enabled = false;
        }
        else
        {
            AppLovin.ShowInterstitial();
			StartCoroutine(AdtimerChartboost());
        }
       
    }
}
