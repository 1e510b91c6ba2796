/*
 * Tests the ad scripts by watching the AdMob, AppLovin and Chartboost interstitial counters and
 * the banner flag on AdsManager.instance. The counters are static and keep growing across tests,
 * so each test reads them first and asserts only the change. The NOADS pref holds back the scripts
 * that check it, while the startup Chartboost ad still shows. The last two tests cover the coin
 * reward video and the reward popup that needs the savedagame pref.
 */
using AppAdvisory.Ads;
using ChartboostSDK;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AdsTests : World
{
    [Fact]
    public void VideoAdAfterTimeShowsOneAtStartThenAlternatesTheNetworks()
    {
        // Baselines, because these counters are shared by every test in the run.
        int admob = AdsManager.instance.InterstitialsShown, applovin = AppLovin.InterstitialsShown, chartboost = Chartboost.InterstitialsShown;
        ShowVideoAdAfterTime ads = Add<ShowVideoAdAfterTime>("VideoAds");
        ads.setamount = 30f;
        Run(0.1f);
        // One AdMob interstitial appears in the first frame, and AdMob is not used again: the
        // final assert still expects only one.
        Assert.Equal(admob + 1, AdsManager.instance.InterstitialsShown);
        // The total is now 29.9 s, just under setamount, so no AppLovin ad yet.
        Run(29.8f);
        Assert.Equal(applovin, AppLovin.InterstitialsShown);
        // At 30.2 s the first period has passed: AppLovin shows, then Chartboost at 60.2 s, then
        // AppLovin again at 90.2 s.
        Run(0.3f);
        Assert.Equal(applovin + 1, AppLovin.InterstitialsShown);
        Assert.Equal(chartboost, Chartboost.InterstitialsShown);
        Run(30f);
        Assert.Equal(chartboost + 1, Chartboost.InterstitialsShown);
        Run(30f);
        Assert.Equal(applovin + 2, AppLovin.InterstitialsShown);
        Assert.Equal(chartboost + 1, Chartboost.InterstitialsShown);
        Assert.Equal(admob + 1, AdsManager.instance.InterstitialsShown);
    }

    [Fact]
    public void EachAdScriptShowsItsAdAndNoAdsHoldsBackThoseThatCheckIt()
    {
        int admob = AdsManager.instance.InterstitialsShown, chartboost = Chartboost.InterstitialsShown;
        // ShowChartboostAd and ShowChartBoostAdAtStartup each show one Chartboost interstitial,
        // hence the +2 below.
        Add<ShowChartboostAd>("ChartboostAd");
        Add<ShowChartBoostAdAtStartup>("StartupAd");
        Add<hideadbanner>("HideBanner");
        Run(0.1f);
        Assert.Equal(chartboost + 2, Chartboost.InterstitialsShown);
        Assert.False(AdsManager.instance.BannerShown);
        Add<showadbanner>("ShowBanner");
        Add<ShowAdmobAd>("AdmobAd").showadmobAd();
        Run(0.1f);
        Assert.True(AdsManager.instance.BannerShown);
        Assert.Equal(admob + 1, AdsManager.instance.InterstitialsShown);

        // Clears the flag so the assert below proves showadbanner did not set it again under
        // NOADS.
        AdsManager.instance.BannerShown = false;
        PlayerPrefs.SetInt("NOADS", 1);
        int applovin = AppLovin.InterstitialsShown;
        chartboost = Chartboost.InterstitialsShown;
        Add<ShowChartboostAd>("ChartboostAd");
        Add<showadbanner>("ShowBanner");
        Add<LoadingFlash>("LoadingFlash");
        Add<Text>("loadingText");
        ShowVideoAdAfterTime video = Add<ShowVideoAdAfterTime>("VideoAds");
        video.setamount = 1f;
        // With setamount at 1, three seconds would give the video script time for several ads if
        // NOADS did not stop it.
        Run(3f);
        Assert.False(AdsManager.instance.BannerShown);
        Assert.False(video.enabled);
        Assert.Equal(admob + 1, AdsManager.instance.InterstitialsShown);
        Assert.Equal(applovin, AppLovin.InterstitialsShown);
        Assert.Equal(chartboost, Chartboost.InterstitialsShown);
        // The startup ad still counts one Chartboost ad even with NOADS set.
        Add<ShowChartBoostAdAtStartup>("StartupAd");
        Run(0.1f);
        Assert.Equal(chartboost + 1, Chartboost.InterstitialsShown);
    }

    [Fact]
    public void WatchedRewardVideoAddsFiveHundredSavedCoins()
    {
        PlayerPrefs.SetInt("PLAYER_COINS", 100);
        // This first instance runs a frame and is destroyed. If it still took part in the reward,
        // the total would reach 1100 rather than 600.
        ObraNor.RewardCoinsVideo earlier = Add<ObraNor.RewardCoinsVideo>("RewardVideo");
        earlier.CoinsText = Add<Text>("CoinsText");
        Run(0.1f);
        Object.Destroy(earlier.gameObject);
        ObraNor.RewardCoinsVideo reward = Add<ObraNor.RewardCoinsVideo>("RewardVideo");
        reward.CoinsText = Add<Text>("CoinsText");
        Run(0.1f);
        // The live instance shows the saved 100 coins. ShowRewardBasedAd then adds 500 to both the
        // pref and the label.
        Assert.Equal("100", reward.CoinsText.text);
        reward.ShowRewardBasedAd();
        Assert.Equal(600, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal("600", reward.CoinsText.text);
    }

    [Fact]
    public void RewardPopupShowsOnlyWithASave()
    {
        ObraNor.Checkifsavedshowreward check = Popup();
        Run(0.1f);
        Assert.False(check.RewardButton.activeSelf || check.Background.activeSelf || check.ShowAreward.activeSelf);

        PlayerPrefs.SetInt("savedagame", 1);
        check = Popup();
        Run(0.1f);
        Assert.True(check.RewardButton.activeSelf && check.Background.activeSelf && check.ShowAreward.activeSelf);
    }

    static ObraNor.Checkifsavedshowreward Popup()
    {
        // Builds the three popup objects inactive, with a RewardManager on the daily rewards
        // object, so the asserts show whether the check turned them on.
        ObraNor.Checkifsavedshowreward check = Add<ObraNor.Checkifsavedshowreward>("RewardCheck");
        check.RewardButton = Make("RewardButton");
        check.Background = Make("Background");
        check.ShowAreward = Make("DailyRewards");
        check.ShowAreward.AddComponent<ObraNor.RewardManager>();
        foreach (GameObject go in new[] { check.RewardButton, check.Background, check.ShowAreward }) go.SetActive(false);
        return check;
    }
}
