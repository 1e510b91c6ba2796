/*
 * Tests the airplane scripts on a plane, a first-person player and a boarding trigger, all built
 * by Scene. Boarding needs the OwnsAirplane pref. Once seated, the player is parented to the plane
 * with walking input turned off, J starts the engine only when there is fuel, and fuel burns by
 * speed band. Saved prefs restore the seat and the fuel when loading from the menu. Hits above 200
 * km/h and the crash trigger eject the player, and AirPlaneFuel drains its own gauge.
 */
using UnityEngine;
using UnityStandardAssets.Vehicles.Aeroplane;
using Xunit;

public class AirplaneTests : World
{
    EnterAirPlane enter;
    GameObject plane, player, exitpos, hiddenInPlane, shownInPlane;

    /// <summary>The plane, the player and the boarding trigger wired as in the scene.</summary>
    void Scene()
    {
        plane = Make("AirPlane", "Airplane");
        plane.AddComponent<Rigidbody>();
        plane.AddComponent<CapsuleCollider>();
        plane.AddComponent<AudioSource>();
        plane.AddComponent<AeroplaneController>();
        plane.AddComponent<AeroplaneAudio>();
        plane.AddComponent<AeroplanePropellerAnimator>();
        plane.AddComponent<AeroplaneUserControl4Axis>();
        plane.AddComponent<crashit>();
        plane.AddComponent<AirplaneDamage>().AirPlane = plane;
        player = Make("AdvancedPlayerMobile", "Player");
        player.AddComponent<CharacterController>();
        player.AddComponent<UFPSControlFreak2Input>();
        player.AddComponent<vp_FPController>();
        player.AddComponent<vp_SimpleHUD>();
        player.AddComponent<AudioListener>();
        exitpos = Make("exitpos");
        exitpos.transform.position = new Vector3(5, 0, 2);
        hiddenInPlane = Make("joystick");
        shownInPlane = Make("planecontrols");
        shownInPlane.SetActive(false);
        enter = Add<EnterAirPlane>("EnterPlaneTrigger");
        plane.GetComponent<AirplaneDamage>().EnterPlane = enter.gameObject;
        enter.AirPlane = plane;
        enter.AdvancedPlayerMobile = player;
        enter.sitpos = plane;
        enter.exitpos = exitpos;
        enter.stufftodisable = new[] { hiddenInPlane };
        enter.stufftoenable = new[] { shownInPlane };
        enter.EnterPlaneBtn = Make("EnterPlaneBtn");
        enter.dontownairplane = Make("dontownairplane");
        enter.PlaneFuelFillMsg = Make("PlaneFuelFillMsg");
        enter.IgnitionStartBtn = Make("IgnitionStartBtn");
        enter.IgnitionStopBtn = Make("IgnitionStopBtn");
        enter.FuelingAudio = Make("FuelingAudio");
        enter.FuelingAudio.AddComponent<AudioSource>();
        // The wired needle is the one EnterAirPlane turns. The second needle in the first test
        // should stay at zero.
        enter.myFuelConvertor = Add<FuelNeedle>("FuelNeedle").gameObject;
        foreach (GameObject go in new[] { enter.EnterPlaneBtn, enter.dontownairplane, enter.PlaneFuelFillMsg, enter.IgnitionStartBtn, enter.IgnitionStopBtn })
            go.SetActive(false);
    }

    [Fact]
    public void OwnedPlaneIsBoardedFuelledFlownUntilEmptyAndLeft()
    {
        Scene();
        // An unwired gauge, used to show that only enter.myFuelConvertor is rotated.
        GameObject otherNeedle = Add<FuelNeedle>("OtherGauge").gameObject;
        Run(0.1f);
        // Not owning the plane shows dontownairplane instead of the enter button.
        Enter(enter, "Player");
        Assert.False(enter.EnterPlaneBtn.activeSelf);
        Assert.True(enter.dontownairplane.activeSelf);

        PlayerPrefs.SetInt("OwnsAirplane", 1);
        Enter(enter, "Player");
        Assert.True(enter.EnterPlaneBtn.activeSelf);

        enter.EnterAirplane();
        Assert.Equal(1, PlayerPrefs.GetInt("SavePlayerInPlane"));
        Assert.Same(plane.transform, player.transform.parent);
        Assert.False(player.GetComponent<CharacterController>().enabled);
        Assert.False(player.GetComponent<UFPSControlFreak2Input>().enabled);
        Assert.False(hiddenInPlane.activeSelf);
        Assert.True(shownInPlane.activeSelf);

        // Pressing J with no fuel leaves the ignition off and shows the fuel fill message.
        EngineLoop.PressKey(KeyCode.J);
        Run(0.1f);
        Assert.False(enter.IgnitionOn);
        Assert.True(enter.PlaneFuelFillMsg.activeSelf);

        // Filling 50 saves PlaneFuel as 50 and plays the fueling sound.
        enter.FuelFiller(50);
        Assert.Equal(50f, PlayerPrefs.GetFloat("PlaneFuel"));
        Assert.True(enter.FuelingAudio.GetComponent<AudioSource>().isPlaying);
        EngineLoop.PressKey(KeyCode.J);
        Run(0.1f);
        Assert.True(enter.IgnitionOn);
        Assert.False(enter.PlaneFuelFillMsg.activeSelf);
        Assert.True(enter.IgnitionStopBtn.activeSelf);
        Assert.True(plane.GetComponent<AeroplaneController>().isinplane);
        Assert.True(plane.GetComponent<AudioSource>().isPlaying);
        // With 50 fuel the needle reads 447 degrees, which eulerAngles reports wrapped into 0..360
        // as 87.
        Assert.Equal(447f - 360f, enter.myFuelConvertor.transform.eulerAngles.z, 1);
        Assert.Equal(0f, otherNeedle.transform.eulerAngles.z);

        // Dividing by 3.6 turns 100 km/h into m/s. That speed is in the 80-up band at 0.09 per
        // second, so 10 s burn 0.9.
        plane.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 100 / 3.6f);
        Run(10);
        Assert.Equal(50f - 0.9f, enter.PlaneFuel, 2);

        // A tiny remainder is burned within half a second: fuel stops at 0, the engine shuts down
        // and the start button comes back.
        enter.PlaneFuel = 0.001f;
        Run(0.5f);
        Assert.Equal(0f, enter.PlaneFuel);
        Assert.False(enter.IgnitionOn);
        Assert.True(enter.IgnitionStartBtn.activeSelf);
        Assert.False(plane.GetComponent<AudioSource>().isPlaying);
        Assert.False(plane.GetComponent<AeroplaneController>().enabled);

        // Leaving puts the player at exitpos (x = 5), unparents them, undoes the enable and
        // disable lists and clears the saved seat.
        enter.ExitPlane();
        Assert.Null(player.transform.parent);
        Assert.Equal(5f, player.transform.position.x, 3);
        Assert.True(player.GetComponent<CharacterController>().enabled);
        Assert.True(player.GetComponent<UFPSControlFreak2Input>().enabled);
        Assert.True(hiddenInPlane.activeSelf);
        Assert.False(shownInPlane.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("SavePlayerInPlane"));
    }

    [Fact]
    public void FuelBurnsByItsSpeedBandOnTopOfTheBaseRate()
    {
        Scene();
        enter.EnterAirplane();
        enter.FuelFiller(100);
        enter.StartEngine();
        // km/h -> fuel per second: bands 2-30, 31-61, 62-78, 80 up; the gaps and standstill burn the base rate.
        float[,] bands = { { 0, 0.01f }, { 20, 0.04f }, { 30.5f, 0.01f }, { 45, 0.05f }, { 70, 0.06f }, { 79, 0.01f }, { 150, 0.09f } };
        // Each band starts again from 50 fuel, so a 10 s run burns exactly 10 times its rate. For
        // example, 45 km/h expects 50 - 0.5 = 49.5.
        for (int i = 0; i < bands.GetLength(0); i++)
        {
            plane.GetComponent<Rigidbody>().velocity = new Vector3(bands[i, 0] / 3.6f, 0, 0);
            enter.PlaneFuel = 50;
            Run(10);
            Assert.Equal(50f - 10 * bands[i, 1], enter.PlaneFuel, 3);
        }
        enter.StopEngine();
        // The last band left 49.1. Adding 80 would make 129.1, but the tank stops at 100.
        enter.FuelFiller(80);
        Run(0.1f);
        Assert.Equal(100f, enter.PlaneFuel);
    }

    [Fact]
    public void SavedSeatAndFuelComeBackWhenLoadedFromTheMenu()
    {
        // The prefs are set before Scene so the scripts find them when they first run.
        PlayerPrefs.SetInt("SavePlayerInPlane", 1);
        PlayerPrefs.SetInt("isgameloadedfrommenu", 1);
        PlayerPrefs.SetFloat("PlaneFuel", 30);
        Scene();
        Run(0.1f);
        Assert.True(enter.inPlane);
        Assert.Same(plane.transform, player.transform.parent);
        Assert.Equal(30f, enter.PlaneFuel);
    }

    [Fact]
    public void HardHitAt200CrashesAndEjectsButASlowerOneDoesNot()
    {
        Scene();
        enter.EnterAirplane();
        Collision hit = new Collision { gameObject = Make("rock"), contacts = new[] { new ContactPoint() } };
        // 190 km/h is below the crash speed. The frame after each velocity change runs before the
        // collision message is sent.
        plane.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 190 / 3.6f);
        Run(0.1f);
        plane.SendMessage("OnCollisionEnter", hit);
        Assert.False(plane.GetComponent<crashit>().planecrash);
        Assert.True(enter.inPlane);

        // Just over 200 km/h (0.01 m/s more), the hit crashes the plane. The capsule collider is
        // turned off and the player ejected, while AirplaneDamage stays enabled.
        plane.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 200 / 3.6f + 0.01f);
        Run(0.1f);
        plane.SendMessage("OnCollisionEnter", hit);
        Assert.True(plane.GetComponent<crashit>().planecrash);
        Assert.False(plane.GetComponent<CapsuleCollider>().enabled);
        Assert.False(enter.inPlane);
        Assert.Null(player.transform.parent);
        Assert.True(plane.GetComponent<AirplaneDamage>().enabled);
    }

    [Fact]
    public void CrashTriggerEjectsThenExplodesAfterTwoSeconds()
    {
        Scene();
        CrashTrigger crash = Add<CrashTrigger>("CrashTrigger");
        crash.Airplane = plane;
        crash.player = player;
        crash.Exit = enter.gameObject;
        crash.AirPlaneFuel = Make("AirPlaneFuel");
        crash.Explosion = Make("Explosion");
        // The explosion starts as a child of the plane. It is active in the hierarchy after the
        // plane is hidden, so it must no longer be under the plane by then.
        crash.Explosion.transform.parent = plane.transform;
        crash.Explosion.SetActive(false);
        Run(0.1f);
        // With nobody aboard, the trigger leaves the plane in place even after 2.1 s.
        crash.SendMessage("OnTriggerEnter", plane.GetComponent<CapsuleCollider>());
        Run(2.1f);
        Assert.True(plane.activeSelf);

        // With the player aboard, ejection happens at once, and the plane is hidden between 1.9
        // and 2.0 s later, along with the AirPlaneFuel object.
        enter.EnterAirplane();
        crash.SendMessage("OnTriggerEnter", plane.GetComponent<CapsuleCollider>());
        Assert.False(enter.inPlane);
        Assert.Null(player.transform.parent);
        Run(1.9f);
        Assert.True(plane.activeSelf);
        Run(0.1f);
        Assert.True(crash.Explosion.activeInHierarchy);
        Assert.False(plane.activeSelf);
        Assert.False(crash.AirPlaneFuel.activeSelf);
    }

    [Fact]
    public void AirPlaneFuelDrainsItsGaugeAndWarnsBelow15()
    {
        AirPlaneFuel fuel = Add<AirPlaneFuel>("AirPlaneFuel");
        fuel.PlaneFuel = 20;
        fuel.FuelLowWarning = Make("FuelLowWarning");
        fuel.FuelLowWarning.SetActive(false);
        // 20 minus 1.9 s at 2.5 per second leaves 15.25, still not below 15. After 0.2 s more it
        // is 14.75, so the warning shows. Ten more seconds would go below zero, but fuel stops at
        // 0.
        Run(1.9f);
        Assert.Equal(15.25f, UltimateStatusBar.GetStatus("PlaneFuel").Current, 3);
        Assert.False(fuel.FuelLowWarning.activeSelf);
        Run(0.2f);
        Assert.True(fuel.FuelLowWarning.activeSelf);
        Run(10);
        Assert.Equal(0f, fuel.PlaneFuel);
    }
}
