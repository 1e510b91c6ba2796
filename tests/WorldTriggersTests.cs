/*
 * Sends trigger enter, stay and exit messages to world-zone components and checks what each one
 * switches. The water and danger zones swap paired objects, the zones for enemies and items turn
 * their holders off and on, and the gate plays its animations and sound. Ladder physics, fishing
 * mode and hooked items are covered too. Zone tests loop over two tags to show both work, and one
 * test sends a third tag to show the zone ignores it.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class WorldTriggersTests : World
{
    [Fact]
    public void WaterZoneSwapsTheOceanPairForTheInnerPairWhileInside()
    {
        GameObject ocean = Make("WaterTriggerOcean");
        ocean.AddComponent<CheckIfUnderWaterOcean>();
        ocean.AddComponent<SwimTriggerOcean>();
        GameObject inner = Make("WaterTrigger");
        inner.AddComponent<CheckIfUnderWater>();
        inner.AddComponent<vp_SwimmingTrigger>();
        ActivateOcean zone = Add<ActivateOcean>("ActivateOcean");
        zone.WaterTriggerOcean = ocean;
        zone.WaterTrigger = inner;
        Run(0.1f);
        // Lists the ocean pair's enabled flags and then the inner pair's; at the start the ocean
        // pair is on and the inner pair is off.
        bool[] Pairs() => new[] { ocean.GetComponent<CheckIfUnderWaterOcean>().enabled, ocean.GetComponent<SwimTriggerOcean>().enabled, inner.GetComponent<CheckIfUnderWater>().enabled, inner.GetComponent<vp_SwimmingTrigger>().enabled };
        Assert.Equal(new[] { true, true, false, false }, Pairs());

        // Both tags swap the inner pair in on entry, and exit swaps the ocean pair back.
        foreach (string tag in new[] { "Player", "Truck" })
        {
            Enter(zone, tag);
            Assert.Equal(new[] { false, false, true, true }, Pairs());
            Enter(zone, tag, "OnTriggerExit");
            Assert.Equal(new[] { true, true, false, false }, Pairs());
        }
        // An Enemy entering leaves both pairs as they were.
        Enter(zone, "Enemy");
        Assert.Equal(new[] { true, true, false, false }, Pairs());
    }

    [Fact]
    public void DangerZoneSwapsThePlanesAndRaisesTheFlagWhileInside()
    {
        DangerZoneTrigger zone = Add<DangerZoneTrigger>("DangerZone");
        zone.Plane1 = new[] { Make("calm1"), Make("calm2") };
        zone.Plane2 = new[] { Make("storm") };
        // The storm plane starts hidden so that entry must show it and exit must hide it again.
        zone.Plane2[0].SetActive(false);
        zone.Uni = Make("UniStorm");
        UniStormTimeEventExample_Mobile uni = zone.Uni.AddComponent<UniStormTimeEventExample_Mobile>();
        Run(0.1f);

        foreach (string tag in new[] { "Player", "Truck" })
        {
            Enter(zone, tag);
            Assert.False(zone.Plane1[0].activeSelf || zone.Plane1[1].activeSelf);
            Assert.True(zone.Plane2[0].activeSelf);
            // The flag on the weather component follows the inside state, raised on entry and
            // cleared on exit.
            Assert.True(uni.DangerZone);
            Enter(zone, tag, "OnTriggerExit");
            Assert.True(zone.Plane1[0].activeSelf && zone.Plane1[1].activeSelf);
            Assert.False(zone.Plane2[0].activeSelf);
            Assert.False(uni.DangerZone);
        }
    }

    [Fact]
    public void EnemiesAndItemsJoinTheirHoldersWhichTheZonesTurnOnAndOff()
    {
        GameObject enemyHolder = Make("EnemyHolder", "EnemyHolder");
        GameObject itemHolder = Make("ItemHolder", "ItemHolder");
        SendToEnemyHolder enemy = Add<SendToEnemyHolder>("shark");
        SendToItemHolder item = Add<SendToItemHolder>("crate");
        DisableEnemyHolderTrigger enemyZone = Add<DisableEnemyHolderTrigger>("EnemyZone");
        DisableOceanItemsTrigger itemZone = Add<DisableOceanItemsTrigger>("IslandZone");
        // After one frame the enemy and the item have parented to the holders carrying their tags.
        Run(0.1f);
        Assert.Same(enemyHolder.transform, enemy.transform.parent);
        Assert.Same(itemHolder.transform, item.transform.parent);

        // The two zones work in opposite senses: leaving the enemy zone and entering the item zone
        // hide both objects, and the reverse shows them again.
        foreach (string tag in new[] { "PPLAYER", "Boat" })
        {
            Enter(enemyZone, tag, "OnTriggerExit");
            Enter(itemZone, tag);
            Assert.False(enemy.gameObject.activeInHierarchy);
            Assert.False(item.gameObject.activeInHierarchy);
            Enter(enemyZone, tag);
            Enter(itemZone, tag, "OnTriggerExit");
            Assert.True(enemy.gameObject.activeInHierarchy);
            Assert.True(item.gameObject.activeInHierarchy);
        }
    }

    [Fact]
    public void GateOpensAndShutsWithItsSound()
    {
        DoorTrigger door = Add<DoorTrigger>("GateTrigger");
        door.HuntersCamp = Make("HuntersCamp");
        Animation gate = door.HuntersCamp.AddComponent<Animation>();
        AudioSource sound = door.HuntersCamp.AddComponent<AudioSource>();
        // An Enemy does not open the gate, so the sound stays silent.
        Enter(door, "Enemy");
        Assert.False(sound.isPlaying);
        Enter(door, "Player");
        Assert.True(gate.IsPlaying("opengate"));
        Assert.True(sound.isPlaying);
        // The sound is stopped so that the shut must start it again.
        sound.Stop();
        Enter(door, "Player", "OnTriggerExit");
        Assert.True(gate.IsPlaying("shutgate"));
        Assert.True(sound.isPlaying);
    }

    [Fact]
    public void SharkAttachmentsHideWhileAnAiIsInsideAndTheCarTracksEnemies()
    {
        SharkTrigger shark = Add<SharkTrigger>("Shark");
        shark.Atchments = Make("Atchments");
        // A Player entering leaves the attachments shown; only the AI tag used below hides them
        // until it leaves.
        Enter(shark, "Player");
        Assert.True(shark.Atchments.activeSelf);
        Enter(shark, "EmearaldAi");
        Assert.False(shark.Atchments.activeSelf);
        Enter(shark, "EmearaldAi", "OnTriggerExit");
        Assert.True(shark.Atchments.activeSelf);

        CarKill car = Add<CarKill>("RoadKillTrigger");
        // The inside flag is private, so it is read by reflection.
        FieldInfo inside = typeof(CarKill).GetField("insideTrigger", BindingFlags.NonPublic | BindingFlags.Instance);
        Enter(car, "Enemy");
        Assert.True((bool)inside.GetValue(car));
        Enter(car, "Enemy", "OnTriggerExit");
        Assert.False((bool)inside.GetValue(car));
    }

    [Fact]
    public void LadderClimbsInFreeFlyInsideAndWalksAfter()
    {
        vp_FPController controller = Add<vp_FPController>("AdvancedPlayerMobile", "PPLAYER");
        SimpleClimbLadder ladder = Add<SimpleClimbLadder>("Ladder");
        Run(0.1f);
        // The ladder acts on stay: zero slide and gravity with free fly, and on exit it sets
        // slidiness 0.15, slide limit 45 and gravity 0.2.
        Enter(ladder, "PPLAYER", "OnTriggerStay");
        Assert.Equal(0f, controller.PhysicsSlopeSlidiness);
        Assert.Equal(0f, controller.PhysicsSlopeSlideLimit);
        Assert.Equal(0f, controller.PhysicsGravityModifier);
        Assert.True(controller.MotorFreeFly);
        Enter(ladder, "PPLAYER", "OnTriggerExit");
        Assert.Equal(0.15f, controller.PhysicsSlopeSlidiness);
        Assert.Equal(45f, controller.PhysicsSlopeSlideLimit);
        Assert.Equal(0.2f, controller.PhysicsGravityModifier);
        Assert.False(controller.MotorFreeFly);
    }

    [Fact]
    public void FishingModeTurnsOnAndOff()
    {
        FishingModeController fishing = Add<FishingModeController>("FishingMode");
        fishing.player = Make("AdvancedPlayerMobile", "PPLAYER");
        QM_Fishing rod = fishing.player.AddComponent<QM_Fishing>();
        // The rod and the fishing objects start off, so opening must turn all three on and closing
        // must turn them off.
        rod.enabled = false;
        fishing.Fishingobjs = new[] { Make("rod"), Make("reelbtn") };
        foreach (GameObject go in fishing.Fishingobjs) go.SetActive(false);
        fishing.OpenFishing();
        Assert.True(rod.enabled && fishing.Fishingobjs[0].activeSelf && fishing.Fishingobjs[1].activeSelf);
        fishing.CloseFishing();
        Assert.False(rod.enabled || fishing.Fishingobjs[0].activeSelf || fishing.Fishingobjs[1].activeSelf);
    }

    [Fact]
    public void HookedItemsStopAndAttachAndGoBackToTheirSpawnPointOutOfBounds()
    {
        GrabHookItemTrigger grab = Add<GrabHookItemTrigger>("HookTrigger");
        grab.Hook = Make("Hook");
        // The fish starts at y -5 and attaching moves it to the hook's height of -3.
        grab.Hook.transform.position = new Vector3(0, -3, 10);
        GameObject fish = Make("fish", "HookItem");
        fish.transform.position = new Vector3(4, -5, 20);
        MoveItem drift = fish.AddComponent<MoveItem>();
        fish.AddComponent<AttatchToHook>();
        GameObject chest = Make("chest", "TreasureItem");
        chest.AddComponent<TreasureItem>();
        HookItemsOutOfBoundsTrigger bounds = Add<HookItemsOutOfBoundsTrigger>("Bounds");
        Run(0.1f);

        // A HookItem entering stops its drift and parents it to the hook; a TreasureItem is
        // attached the same way.
        grab.SendMessage("OnTriggerEnter", fish.AddComponent<BoxCollider>());
        Assert.False(drift.enabled);
        Assert.Same(grab.Hook.transform, fish.transform.parent);
        Assert.Equal(-3f, fish.transform.position.y, 3);
        grab.SendMessage("OnTriggerEnter", chest.AddComponent<BoxCollider>());
        Assert.Same(grab.Hook.transform, chest.transform.parent);

        // The hook moves away, and the bounds trigger unparents the fish and returns it to where
        // it started, x 4 and z 20.
        grab.Hook.transform.position = new Vector3(0, -3, 50);
        bounds.SendMessage("OnTriggerEnter", fish.GetComponent<BoxCollider>());
        Assert.Null(fish.transform.parent);
        Assert.Equal(20f, fish.transform.position.z, 3);
        Assert.Equal(4f, fish.transform.position.x, 3);
    }
}
