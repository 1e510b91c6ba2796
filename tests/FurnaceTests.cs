/*
 * Builds a furnace scene, feeds it logs, sparks and ore, steps time with Run, and checks its
 * labels, flags and spawned bars. Furnace() fills every public Text and GameObject field of
 * Furnace through reflection. Log() delivers one log through the furnace's OnTriggerEnter message.
 * Spawned() counts the bar clones. The first test follows one fire from filling, through lighting,
 * smelting and burning down, to going out. The other tests cover the bow drill pickup, the info
 * panels and the door.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class FurnaceTests : World
{
    /// <summary>The furnace as the scene wires it: labels, parts with their sounds, the spark trigger and the two spawners.</summary>
    static Furnace Furnace()
    {
        Add<Text>("MsgText");
        Furnace f = Add<Furnace>("Furnace");
        // Text fields each get a Text named after the field. GameObject fields each get an object
        // carrying an AudioSource, so every part can play a sound. Fields of other types are left
        // unset.
        foreach (var field in typeof(Furnace).GetFields())
        {
            if (field.FieldType == typeof(Text)) field.SetValue(f, Add<Text>(field.Name));
            if (field.FieldType == typeof(GameObject)) field.SetValue(f, Add<AudioSource>(field.Name).gameObject);
        }
        f.Blacksmith.AddComponent<Animation>();
        // Charcoal spawning starts off. The first test expects it to turn on while a log burns
        // down and to turn off again a few seconds later.
        f.CharcoalSpawn.SetActive(false);
        f.FireWoodLitText.text = "0%";
        // The spark trigger sits on the smelt furnace part and points back at the furnace. It
        // starts disabled, and the first test expects the fifth log to enable it.
        FurnaceSparkTrigger spark = f.Smeltfurnace.AddComponent<FurnaceSparkTrigger>();
        spark.SmeltFurnace = f.gameObject;
        spark.enabled = false;
        // Both spawners start inactive, and each spawns an object named after it plus "Bar".
        // MetalSpawn's clones therefore appear as "MetalSpawnBar(Clone)" for Spawned to count.
        foreach (GameObject spawner in new[] { f.MetalSpawn, f.SulfurSpawn })
        {
            spawner.SetActive(false);
            spawner.AddComponent<EnemySpawner>().ObjectToSpawn = Make(spawner.name + "Bar");
        }
        return f;
    }

    /// <summary>
    /// Each log is tagged "logs" and has a collider. The returned reference lets callers check
    /// whether the furnace destroyed it.
    /// </summary>
    static GameObject Log(Furnace f)
    {
        GameObject log = Make("Log", "logs");
        log.AddComponent<PassToBin>();
        f.gameObject.SendMessage("OnTriggerEnter", log.AddComponent<BoxCollider>());
        return log;
    }

    static int Spawned(string prefab)
    {
        int n = 0;
        // Each clone found is renamed to "counted" so the next Find skips it. The loop ends when
        // none is left, so no clone is counted twice across calls.
        for (GameObject g; (g = GameObject.Find(prefab + "(Clone)")) != null; n++) g.name = "counted";
        return n;
    }

    [Fact]
    public void LogsFillItSparkLightsItFuelBurnsDownWithCharcoalAndOreSmelts()
    {
        Furnace f = Furnace();
        Run(0.1f);
        // The first four logs must already compare equal to null, meaning the furnace has
        // destroyed them on entry.
        for (int i = 0; i < 4; i++) Assert.True(Log(f) == null);
        Run(0.1f);
        Assert.Equal("4/5", f.Logstxt.text);
        // A spark before the furnace is full does not light it. After the fifth log only the
        // trigger is enabled and furnacelit is still false.
        Enter(f.Smeltfurnace.GetComponent<FurnaceSparkTrigger>(), "BowDrill");
        Log(f);
        Run(0.1f);
        Assert.Equal("5/5", f.Logstxt.text);
        Assert.Equal("1000%", f.FireWoodLitText.text);
        Assert.True(f.Smeltfurnace.GetComponent<FurnaceSparkTrigger>().enabled);
        Assert.False(f.furnacelit);
        // A sixth log goes to the pile, which then reads 2, while WoodInFurnace stays at 5.
        Log(f);
        Assert.Equal("2", f.WoodPiletxt.text);
        Assert.Equal(5, f.WoodInFurnace);

        f.addMetalOre(2);
        Run(5);
        Assert.Equal("30%", f.MetalOreTimertxt.text);

        // With five logs in, the spark lights the fire. The coals show, the wood hides, the label
        // counts down from 999%, and the metal spawner turns on.
        Enter(f.Smeltfurnace.GetComponent<FurnaceSparkTrigger>(), "BowDrill");
        Run(1);
        Assert.True(f.furnacelit && f.coalslit.activeSelf);
        Assert.False(f.wood.activeSelf);
        Assert.Equal("999%", f.FireWoodLitText.text);
        Assert.True(f.MetalSpawn.activeSelf);
        Run(30);
        Assert.Equal(2, Spawned("MetalSpawnBar"));
        Assert.Equal(0, f.metalore);
        Assert.False(f.MetalSpawn.activeSelf);

        // By the time the label reaches 800%, one log is gone, leaving 4. Charcoal spawns at that
        // point and stops within 4 seconds.
        Run(169, 0.5f);
        Assert.Equal("800%", f.FireWoodLitText.text);
        Assert.Equal(4, f.WoodInFurnace);
        Assert.True(f.CharcoalSpawn.activeSelf);
        Run(4);
        Assert.False(f.CharcoalSpawn.activeSelf);

        // At 0% charcoal spawns once more, and half a second later the fire is out with the count
        // back at 0/5.
        Run(796, 0.5f);
        Assert.Equal("0%", f.FireWoodLitText.text);
        Assert.True(f.CharcoalSpawn.activeSelf);
        Run(0.5f);
        Assert.False(f.furnacelit);
        Assert.Equal("0/5", f.Logstxt.text);
    }

    [Fact]
    public void BowDrillIsTakenOnceIntoTheFurnaceAndTheInventory()
    {
        // The inventory's only item is the bow drill, so CountItem(0) counts drills taken.
        GameObject inv = Make("UltimateInventory", "UltimateInv");
        GameObject bowdrill = Make("BowDrill");
        inv.AddComponent<UI_ItemsList>().allItems = new[] { bowdrill };
        UI_Inventory inventory = inv.AddComponent<UI_Inventory>();
        Furnace f = Furnace();
        FurnaceFuelTrigger fuel = Add<FurnaceFuelTrigger>("FuelTrigger");
        fuel.SmeltFurnace = f.gameObject;
        fuel.bowdrill = bowdrill;
        fuel.Binit = Make("Binit");
        Run(0.1f);

        // A dropped drill enters by collider, and the tag-only Enter enters again. Even so, the
        // furnace shows 1/1, the drill object is reparented under Binit, the inventory holds
        // exactly one drill, and no clone is left.
        GameObject dropped = Make("dropped", "BowDrill");
        fuel.gameObject.SendMessage("OnTriggerEnter", dropped.AddComponent<BoxCollider>());
        Enter(fuel, "BowDrill");
        Run(0.1f);
        Assert.True(f.bdrill);
        Assert.Equal("1/1", f.BowDrilltxt.text);
        Assert.Same(fuel.Binit.transform, dropped.transform.parent);
        Assert.Equal(1, inventory.CountItem(0));
        Assert.True(bowdrill.activeSelf);
        Assert.Equal(0, Spawned("BowDrill"));

        // With the drill in, five logs light the furnace without a separate spark.
        for (int i = 0; i < 5; i++) Log(f);
        Run(0.1f);
        Assert.True(f.furnacelit);
        f.PutoutFurnace();
        Run(0.1f);
        Assert.False(f.furnacelit);
    }

    [Fact]
    public void PanelsAndDoorOpenAndClose()
    {
        Furnace f = Furnace();
        Run(0.1f);
        f.showFurnaceInfo();
        f.showOreInfo();
        // Closing the furnace info leaves the ore panel that was opened after it.
        f.closeFurnaceInfo();
        Assert.True(f.OreInfo.activeSelf);
        Assert.False(f.FurnaceInfo.activeSelf);
        f.hideinfo();
        Assert.False(f.Logstxt.enabled);

        f.opendoor();
        Assert.True(f.Blacksmith.GetComponent<Animation>().IsPlaying("FURNACEDOOR"));
        f.closedoor();
        // Calling closedoor twice still leaves the close clip and its sound playing, with gateopen
        // false.
        f.closedoor();
        Assert.True(f.Blacksmith.GetComponent<Animation>().IsPlaying("FURNACEDOORCLOSE"));
        Assert.True(f.furnacedoorclose.GetComponent<AudioSource>().isPlaying);
        Assert.False(f.gateopen);
    }
}
