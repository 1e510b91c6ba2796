/*
 * Tests small effect scripts over time. Water offset scrolls and the camera is set to render
 * depth; tiling is four times the object's scale; a light fades after a delay; nine bullet holes
 * appear with a sound; the Z, X or C key removes an effect; a dead NPC hides the hit marker and is
 * removed after ten seconds; and AI is paused off screen and resumed on screen.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectsTests : World
{
    [Fact]
    public void WaterScrollsWithTimeAndTilingFollowsTheScale()
    {
        Camera cam = Add<Camera>("MainCamera", "MainCamera");
        GameObject water = Make("Water");
        Renderer waterRenderer = water.AddComponent<Renderer>();
        water.AddComponent<WaterScroller>();
        // After 20 s the offset is (0.2, 2), that is 0.01 and 0.1 per second.
        Run(20);
        Vector2 offset = waterRenderer.sharedMaterial.GetTextureOffset("_MainTex");
        Assert.Equal(0.2f, offset.x, 3);
        Assert.Equal(2f, offset.y, 3);
        Assert.Equal(DepthTextureMode.Depth, cam.depthTextureMode);

        GameObject floor = Make("Floor");
        // A scale of (2, 3) gives tiling (8, 12), four times each axis.
        floor.transform.localScale = new Vector3(2, 3, 1);
        Renderer floorRenderer = floor.AddComponent<Renderer>();
        floor.AddComponent<FixedTiling>();
        Run(0.1f);
        Assert.Equal(8f, floorRenderer.sharedMaterial.mainTextureScale.x);
        Assert.Equal(12f, floorRenderer.sharedMaterial.mainTextureScale.y);
    }

    [Fact]
    public void LightFadesAfterItsDelayToZero()
    {
        csLightControl control = Add<csLightControl>("Flash");
        control._lihgt = control.gameObject.AddComponent<Light>();
        // Full intensity at 0.5 s, about half at 1 s, zero by 2 s.
        Run(0.5f);
        Assert.Equal(1f, control._lihgt.intensity);
        Run(0.5f);
        Assert.InRange(control._lihgt.intensity, 0.4f, 0.6f);
        Run(1);
        Assert.Equal(0f, control._lihgt.intensity);
    }

    [Fact]
    public void NineBulletHolesAppearPointThreeSecondsApartWithTheShot()
    {
        CobraLogoBulletHit logo = Add<CobraLogoBulletHit>("CobraLogo");
        Image[] holes = new Image[9];
        for (int i = 0; i < 9; i++)
        {
            holes[i] = Add<Image>("bullethole" + (i + 1));
            holes[i].enabled = false;
            // Each hole is set into the field bullethole1..9 by reflection, and all start
            // disabled.
            typeof(CobraLogoBulletHit).GetField("bullethole" + (i + 1)).SetValue(logo, holes[i].gameObject);
        }
        logo.BulletSound = Make("BulletSound");
        AudioSource shot = logo.BulletSound.AddComponent<AudioSource>();
        int Shown() => System.Array.FindAll(holes, h => h.enabled).Length;
        // The first hole appears between 0.3 and 0.4 s together with the shot sound. The ninth
        // appears between 2.7 and 2.8 s, which fits a 0.3 s spacing.
        Run(0.3f);
        Assert.Equal(0, Shown());
        Run(0.1f);
        Assert.Equal(1, Shown());
        Assert.True(holes[0].enabled && shot.isPlaying);
        Run(2.3f);
        Assert.Equal(8, Shown());
        Run(0.1f);
        Assert.Equal(9, Shown());
    }

    [Fact]
    public void ZXOrCRemovesTheEffect()
    {
        GameObject idle = Add<DestroyEffect>("Smoke").gameObject;
        // A key other than Z, X or C leaves the effect in place.
        EngineLoop.PressKey(KeyCode.A);
        Run(0.1f);
        Assert.False(idle == null);
        foreach (KeyCode key in new[] { KeyCode.Z, KeyCode.X, KeyCode.C })
        {
            GameObject effect = Add<DestroyEffect>("Fire").gameObject;
            Run(0.1f);
            EngineLoop.PressKey(key);
            Run(0.1f);
            Assert.True(effect == null);
            // The key is released so the next key is a new press.
            EngineLoop.ReleaseKey(key);
        }
    }

    [Fact]
    public void DeadNpcHidesTheHitMarkerAndGoesAfterTenSeconds()
    {
        RawImage marker = Add<RawImage>("HitMarker", "Hitmark");
        GameObject corpse = Add<DeadNpc>("DeadZombie").gameObject;
        Run(0.1f);
        Assert.False(marker.enabled);
        // The corpse is still there at 10.0 s and gone by 10.1 s.
        Run(9.9f);
        Assert.False(corpse == null);
        Run(0.1f);
        Assert.True(corpse == null);
    }

    [Fact]
    public void AiIsPausedOffScreenAndResumedOnScreen()
    {
        Emerald_AI ai = Add<Emerald_AI>("Zombie");
        ai.gameObject.AddComponent<Renderer>();
        ai.gameObject.AddComponent<CheckRendererStatusWithoutDelay>().EmeraldComponent = ai;
        // The visibility messages go straight to the AI object and switch IsActive off and back
        // on.
        ai.SendMessage("OnBecameInvisible");
        Assert.False(ai.IsActive);
        ai.SendMessage("OnBecameVisible");
        Assert.True(ai.IsActive);
    }
}
