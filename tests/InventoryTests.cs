/*
 * Tests backpack and gathering pickups against an inventory whose item list is built from given
 * names, so each item's id is its position in that list. Backpack() fills the pickup's prefab
 * fields by name through reflection. The first test then reloads a fresh scene while keeping
 * PlayerPrefs, to check that the kit is not handed out twice. The tree test damages a resource
 * node and counts inventory items and message clones.
 */
using UnityEngine;
using Xunit;

public class InventoryTests : World
{
    /// <summary>
    /// The order matters. Backpack looks up each field's prefab by its index here, and the starter
    /// test's expected counts follow the same order.
    /// </summary>
    static readonly string[] Kit = { "Pistol", "PistolAmmo", "MedKit", "Cloth", "Apple", "WaterBottle", "EmptyWaterBottle",
        "log", "plank", "stone", "metal", "rolacola", "hammer", "stoneaxe", "pickaxe" };

    /// <summary>The scene's inventory: tagged "UltimateInv", its item list holding the prefabs (id = index).</summary>
    static UI_Inventory Inventory(params string[] items)
    {
        GameObject inv = Make("UltimateInventory", "UltimateInv");
        inv.AddComponent<UI_ItemsList>().allItems = System.Array.ConvertAll(items, n => Make(n));
        inv.AddComponent<UI_SaveSystem>();
        return inv.AddComponent<UI_Inventory>();
    }

    static BackpackCheckPickup Backpack(UI_Inventory inv)
    {
        BackpackCheckPickup b = Add<BackpackCheckPickup>("BackpackTrigger");
        GameObject[] all = inv.GetComponent<UI_ItemsList>().allItems;
        foreach (string n in Kit)
            typeof(BackpackCheckPickup).GetField(n).SetValue(b, all[System.Array.IndexOf(Kit, n)]);
        b.Bag = Make("Bag");
        b.BagButton = Make("BagButton");
        // The bag button starts hidden, and the starter test expects the pickup to show it.
        b.BagButton.SetActive(false);
        b.PickupButton = Make("PickupButton");
        return b;
    }

    /// <summary>Counts (and marks) the clones of the named prefab that appeared since the last call.</summary>
    static int Spawned(string prefab)
    {
        int n = 0;
        for (GameObject g; (g = GameObject.Find(prefab + "(Clone)")) != null; n++) g.name = "counted";
        return n;
    }

    [Fact]
    public void StarterBackpackGivesTheKitOnceThenTheSavedInventoryIsLoaded()
    {
        UI_Inventory inv = Inventory(Kit);
        BackpackCheckPickup pack = Backpack(inv);
        Run(0.1f);

        // 28 is the sum of the counts below: 1+1+1+5+2+1+1+2+2+2+6+1+1+1+1.
        Assert.Equal(28, inv.Items.Count);
        Assert.Equal(new[] { 1, 1, 1, 5, 2, 1, 1, 2, 2, 2, 6, 1, 1, 1, 1 }, System.Array.ConvertAll(Kit, n => inv.CountItem(System.Array.IndexOf(Kit, n))));
        Assert.Equal(1, PlayerPrefs.GetInt("HasBackpack"));
        Assert.True(pack.BagButton.activeSelf);
        Assert.False(pack.Bag.activeSelf);

        // Next session: a fresh scene, the prefs kept.
        Object.Destroy(inv.gameObject);
        Object.Destroy(pack.gameObject);
        // The new scene still ends with 28 items, including 6 metal (id 10) and 5 cloth (id 3),
        // not twice the kit.
        UI_Inventory next = Inventory(Kit);
        pack = Backpack(next);
        Run(0.1f);
        Assert.Equal(28, next.Items.Count);
        Assert.Equal(6, next.CountItem(10));
        Assert.Equal(5, next.CountItem(3));
        Assert.True(pack.BagButton.activeSelf);
        Assert.False(pack.Bag.activeSelf);

        // The pickup button follows the player's tag only. An Enemy leaving does not hide it, but
        // the player leaving does.
        Enter(pack, "PPLAYER");
        Assert.True(pack.PickupButton.activeSelf);
        Enter(pack, "Enemy", "OnTriggerExit");
        Assert.True(pack.PickupButton.activeSelf);
        Enter(pack, "PPLAYER", "OnTriggerExit");
        Assert.False(pack.PickupButton.activeSelf);
    }

    [Fact]
    public void GatheringGivesLogsAndLeavesOnlyAtTheExactHealthValues()
    {
        UI_Inventory inv = Inventory("log", "leaf");
        GivePlayerResourceAndMsg tree = Add<GivePlayerResourceAndMsg>("tree");
        tree.log = inv.GetComponent<UI_ItemsList>().allItems[0];
        tree.leaf = inv.GetComponent<UI_ItemsList>().allItems[1];
        tree.msg = new[] { Make("LogMsg"), Make("LeafMsg") };
        tree.MaxHealth = 500;
        Run(0.1f);

        // With MaxHealth 500 and hits of 100, every hit gives one log and one LogMsg. Leaves and
        // their message come only on the fourth and fifth hits.
        int[] logs = { 1, 2, 3, 4, 5 }, leaves = { 0, 0, 0, 1, 2 };
        for (int hit = 0; hit < 5; hit++)
        {
            tree.Damage(100);
            Assert.Equal(logs[hit], inv.CountItem(0));
            Assert.Equal(leaves[hit], inv.CountItem(1));
            Assert.Equal(1, Spawned("LogMsg"));
            Assert.Equal(hit >= 3 ? 1 : 0, Spawned("LeafMsg"));
        }
        // Five hits leave MaxHealth unchanged.
        Assert.Equal(500, tree.MaxHealth);

        // A hit that does not land on a step gives nothing; the next exact step still does.
        tree.Damage(150);
        tree.Damage(100);
        Assert.Equal(5, inv.CountItem(0));
        Assert.Equal(0, Spawned("LogMsg"));
        // The 50 after the hits of 150 and 100 brings the sixth log and one LogMsg.
        tree.Damage(50);
        Assert.Equal(6, inv.CountItem(0));
        Assert.Equal(1, Spawned("LogMsg"));
    }
}
