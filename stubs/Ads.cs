// Stand-in for the ad services (AppAdvisory.Ads, ChartboostSDK, AppLovin, GoogleMobileAds.Api): only the
// members src/ calls. No ad network here: each prints what it shows, so a run shows which ad went up.
using UnityEngine;

namespace AppAdvisory.Ads
{
    public class AdsManager
    {
        /// <summary>There without any scene setup, as src/ calls it directly.</summary>
        public static AdsManager instance = new AdsManager();

        public int InterstitialsShown;
        public bool BannerShown;

        public void ShowInterstitial()
        {
            InterstitialsShown++;
            Debug.Log("[Ads] AdsManager interstitial shown");
        }

        public void ShowBanner()
        {
            BannerShown = true;
            Debug.Log("[Ads] AdsManager banner shown");
        }

        public void HideBanner()
        {
            BannerShown = false;
            Debug.Log("[Ads] AdsManager banner hidden");
        }
    }
}

namespace ChartboostSDK
{
    public class CBLocation
    {
        public static readonly CBLocation Default = new CBLocation("Default");

        readonly string location;

        CBLocation(string location)
        {
            this.location = location;
        }

        public override string ToString()
        {
            return location;
        }
    }

    public static class Chartboost
    {
        public static int InterstitialsShown;

        public static void showInterstitial(CBLocation location)
        {
            InterstitialsShown++;
            Debug.Log("[Ads] Chartboost interstitial shown at " + location);
        }
    }
}

public static class AppLovin
{
    public static int InterstitialsShown;

    public static void ShowInterstitial()
    {
        InterstitialsShown++;
        Debug.Log("[Ads] AppLovin interstitial shown");
    }
}

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class Reward : System.EventArgs
    {
        public string Type;
        public double Amount;
    }

    /// <summary>
    /// The one rewarded video: LoadAd loads it; Show plays it, raises OnAdRewarded once and unloads it.
    /// </summary>
    public class RewardBasedVideoAd
    {
        static readonly RewardBasedVideoAd instance = new RewardBasedVideoAd();

        public static RewardBasedVideoAd Instance
        {
            get { return instance; }
        }

        public event System.EventHandler<Reward> OnAdRewarded;

        bool loaded;

        RewardBasedVideoAd()
        {
        }

        public void LoadAd(AdRequest request, string adUnitId)
        {
            // Loading finishes at once here and the request is ignored, unlike the Google Mobile
            // Ads plugin, which loads the video asynchronously and makes IsLoaded true only once
            // the ad has arrived.
            loaded = true;
            Debug.Log("[Ads] AdMob rewarded video loaded (" + adUnitId + ")");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            if (!loaded)
            {
                Debug.Log("[Ads] AdMob rewarded video not loaded");
                return;
            }
            loaded = false;
            Debug.Log("[Ads] AdMob rewarded video shown");
            // The reward is raised as soon as Show is called, with a fixed type and amount, unlike
            // the plugin, which raises OnAdRewarded only after the user has watched the video and
            // takes the values from the ad unit's settings.
            if (OnAdRewarded != null)
                OnAdRewarded(this, new Reward { Type = "coins", Amount = 1 });
        }
    }
}
