/*
 * Runs the loading screen in the LoadingScreen scene with the banner flag cleared, then steps
 * time. It checks the banner, the blinking label, the "Interact" status bar out of 12, and the
 * later switch to MainMenu.
 */
using AppAdvisory.Ads;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LoadingScreenTests : World
{
    [Fact]
    public void LoadingScreenBlinksFillsTheBarIn16SecondsThenOpensMainMenu()
    {
        AdsManager.instance.BannerShown = false;
        SceneManager.SetActiveScene("LoadingScreen");
        Text text = Add<Text>("loadingText");
        Add<LoadingFlash>("LoadingFlash");
        // At 1.5 seconds the label is off and the bar at 1. One second later the label is back and
        // the bar at 2.
        Run(1.5f);
        Assert.True(AdsManager.instance.BannerShown);
        Assert.False(text.enabled);
        Assert.Equal(1f, UltimateStatusBar.GetStatus("Interact").Current);
        Assert.Equal(12f, UltimateStatusBar.GetStatus("Interact").Max);
        Run(1f);
        Assert.True(text.enabled);
        Assert.Equal(2f, UltimateStatusBar.GetStatus("Interact").Current);

        // At 15.5 seconds the bar is full at 12 but the scene has not changed yet. It changes
        // within the next 0.7 seconds, and the old label is gone with it.
        Run(13f);
        Assert.Equal(12f, UltimateStatusBar.GetStatus("Interact").Current);
        Assert.Equal("LoadingScreen", SceneManager.GetActiveScene().name);
        Run(0.7f);
        Assert.Equal("MainMenu", SceneManager.GetActiveScene().name);
        Assert.Null(GameObject.Find("loadingText"));
    }
}
