/*
 * Checks the binocular scope, the HUD hider and the screen button scripts in scenes wired by hand.
 * The scope and hidehud both react to the player's Zoom event and to whether the binoculars object
 * is active. The other scripts are driven by direct calls. Each test steps frames with Run, then
 * reads which objects are active and which components are enabled.
 */
using UFPS;
using UnityEngine;
using Xunit;

public class HudAndButtonsTests : World
{
    [Fact]
    public void BinocularsZoomSwapsCrosshairsNarrowsTheViewAndHidesTheHudUntilLowered()
    {
        GameObject player = Make("AdvancedPlayerMobile", "PPLAYER");
        vp_FPPlayerEventHandler events = player.AddComponent<vp_FPPlayerEventHandler>();
        vp_SimpleCrosshair crosshair = player.AddComponent<vp_SimpleCrosshair>();
        vp_SimpleHUD hud = player.AddComponent<vp_SimpleHUD>();
        vp_FPCamera cam = Add<vp_FPCamera>("FPSCamera");
        GameObject bnocs = Make("binoculars");
        bnocs.SetActive(false);
        binocularsscope scope = bnocs.AddComponent<binocularsscope>();
        scope.AdvancedPlayerMobile = player;
        scope.DefaultCrosshairUI = Make("DefaultCrosshair");
        scope.SniperCrosshairUI = Make("SniperCrosshair");
        scope.SniperCrosshairUI.SetActive(false);
        scope.stufftodisable = new[] { Make("weaponbtns") };
        hidehud hider = Add<hidehud>("hidehud");
        hider.AdvancedPlayerMobile = player;
        hider.bnocs = bnocs;
        hider.stufftodisable = new[] { Make("minimap") };
        // Before any zoom, the HUD and hidehud's list are on.
        Run(0.1f);
        Assert.True(hud.enabled && hider.stufftodisable[0].activeSelf);

        // The scope is a component on the binoculars, so they must be active for its updates to
        // run.
        bnocs.SetActive(true);
        // Zooming swaps in the sniper crosshair, narrows the view to 9, stops camera shake, and
        // hides the scope's list, the crosshair, the HUD and hidehud's list.
        events.Zoom.Active = true;
        Run(0.1f);
        Assert.True(scope.SniperCrosshairUI.activeSelf);
        Assert.False(scope.DefaultCrosshairUI.activeSelf);
        Assert.Equal(9f, cam.RenderingFieldOfView);
        Assert.Equal(0f, cam.ShakeSpeed);
        Assert.False(scope.stufftodisable[0].activeSelf || crosshair.enabled);
        Assert.False(hud.enabled || hider.stufftodisable[0].activeSelf);

        // Releasing zoom restores a view of 60, a shake speed of 0.1, the default crosshair and
        // the scope's list. The HUD and minimap are checked again only after the binoculars are
        // deactivated.
        events.Zoom.Active = false;
        Run(0.1f);
        Assert.False(scope.SniperCrosshairUI.activeSelf);
        Assert.True(scope.DefaultCrosshairUI.activeSelf);
        Assert.Equal(60f, cam.RenderingFieldOfView);
        Assert.Equal(0.1f, cam.ShakeSpeed);
        Assert.True(scope.stufftodisable[0].activeSelf && crosshair.enabled);
        bnocs.SetActive(false);
        Run(0.1f);
        Assert.True(hud.enabled && hider.stufftodisable[0].activeSelf);
    }

    [Fact]
    public void CameraButtonsSwapAndSittingAndTheHammerDriveCameraAndBuildMenu()
    {
        ShowHideCamButtons cam = Add<ShowHideCamButtons>("CamButtons");
        cam.shoticon = Make("shoticon");
        cam.opencb = Make("opencb");
        cam.closecb = Make("closecb");
        cam.screenbtns = Make("screenbtns");
        // showbuttons and hidebuttons are mirror images. The first shows the screen buttons and
        // the close button. The second shows only the open button and also hides the shot icon.
        cam.showbuttons();
        Assert.True(cam.screenbtns.activeSelf && cam.closecb.activeSelf);
        Assert.False(cam.opencb.activeSelf);
        cam.hidebuttons();
        Assert.True(cam.opencb.activeSelf);
        Assert.False(cam.closecb.activeSelf || cam.shoticon.activeSelf || cam.screenbtns.activeSelf);

        WeaponsToolsChecker checker = Add<WeaponsToolsChecker>("WeaponsToolsChecker");
        checker.fpscam = Make("FPSCamera");
        checker.bmenu = Make("buildmenu");
        checker.sitting = true;
        // isplayersitting hides the FPS camera while sitting is true and shows it again once
        // sitting is false.
        checker.isplayersitting();
        Assert.False(checker.fpscam.activeSelf);
        checker.sitting = false;
        checker.isplayersitting();
        Assert.True(checker.fpscam.activeSelf);
        // With builderhammer false, hidebarm leaves the build menu shown. Only with builderhammer
        // set does it hide the menu, and showbarm brings it back.
        checker.hidebarm();
        Assert.True(checker.bmenu.activeSelf);
        checker.builderhammer = true;
        checker.hidebarm();
        Assert.False(checker.bmenu.activeSelf);
        checker.showbarm();
        Assert.True(checker.bmenu.activeSelf);
    }

    [Fact]
    public void StairKeepsTheSetRotationMessageMovesUnderTheCanvasAndModelEndsHidden()
    {
        SetDefaultRotation rot = Add<SetDefaultRotation>("SetDefaultRotation");
        rot.Stair = Make("Stair");
        rot.setrot = Make("setrot");
        rot.setrot.transform.rotation = Quaternion.Euler(0, 90, 0);
        GameObject canvas = Make("ResourceMsgCanvas", "resourcemsgs");
        SetMsgParent msg = Add<SetMsgParent>("ResourceMsg");
        msg.msg = msg.gameObject;
        Camonoff cam = Add<Camonoff>("Camonoff");
        cam.model = Make("model");
        cam.model.SetActive(false);
        Run(0.1f);
        // The stair is turned to 10 degrees after start-up. One frame later it is back at setrot's
        // 90, so the rotation is reapplied after start rather than set only once.
        rot.Stair.transform.rotation = Quaternion.Euler(0, 10, 0);
        Run(0.1f);
        Assert.Equal(90f, rot.Stair.transform.eulerAngles.y, 2);
        // The message object has moved under the object tagged "resourcemsgs", and Camonoff has
        // left the model hidden.
        Assert.Same(canvas.transform, msg.transform.parent);
        Assert.False(cam.model.activeSelf);
    }
}
