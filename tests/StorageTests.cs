/*
 * Exercises the storage chest in a scene with a tagged player and an inventory of 65 items. It
 * checks the counts kept in PlayerPrefs, the count labels, the icon slots and what moves into the
 * inventory. A second chest built after the first is destroyed acts as the next session and must
 * read the stored counts back.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StorageTests : World
{
    /// <summary>The chest as the scene wires it: every count label, 62 icon slots, the bin and the buttons.</summary>
    static ElredorStorageBoxSaveSystem Chest()
    {
        ElredorStorageBoxSaveSystem chest = Add<ElredorStorageBoxSaveSystem>("StorageBox");
        // Every public Text field gets its own label, named after the field.
        foreach (var f in typeof(ElredorStorageBoxSaveSystem).GetFields())
            if (f.FieldType == typeof(Text)) f.SetValue(chest, Add<Text>(f.Name));
        // The slots are indexed by the chest itself; the tests below tie slot 19 to Slog and slot
        // 1 to GreenApple.
        chest.ItemImages = new GameObject[62];
        for (int i = 0; i < 62; i++) chest.ItemImages[i] = Make("icon" + i);
        chest.Bin = Make("Bin");
        chest.Bin.AddComponent<BinItem>();
        chest.CloseSound = Add<AudioSource>("CloseSound").gameObject;
        chest.OpenStorageButton = Make("OpenStorageButton");
        chest.storagecontainer = Make("storagecontainer");
        chest.closebtn = Make("closebtn");
        chest.ItemTrigger = Make("ItemTrigger");
        return chest;
    }

    static UI_Inventory Scene()
    {
        // Both objects carry the tags given here, and the item list covers ids used below, such as
        // 12 and 4.
        Make("Player", "PPLAYER");
        GameObject inv = Make("UltimateInventory", "UltimateInv");
        GameObject[] items = new GameObject[65];
        for (int i = 0; i < items.Length; i++) items[i] = Make("item" + i);
        inv.AddComponent<UI_ItemsList>().allItems = items;
        return inv.AddComponent<UI_Inventory>();
    }

    [Fact]
    public void ChestStoresTakesBackAndReloadsItsCounts()
    {
        // Two Slog are stored before the chest starts, so the first frame must show "2" and light
        // icon 19.
        PlayerPrefs.SetInt("Slog", 2);
        UI_Inventory inv = Scene();
        ElredorStorageBoxSaveSystem chest = Chest();
        Run(0.1f);
        Assert.Equal("2", chest.FASlog.text);
        Assert.Equal("0", chest.FAGreenApple.text);
        Assert.True(chest.ItemImages[19].activeSelf);
        Assert.False(chest.ItemImages[1].activeSelf);

        chest.addGreenApple(3);
        Assert.Equal(3, PlayerPrefs.GetInt("GreenApple"));
        Assert.Equal("3", chest.FAGreenApple.text);
        Assert.True(chest.ItemImages[1].activeSelf);

        // There are three takes against 2 stored; the third finds none, so the inventory ends at 2
        // and the stored count at 0, hiding icon 19.
        chest.TakeSlog();
        chest.TakeSlog();
        chest.TakeSlog();
        Assert.Equal(2, inv.CountItem(12));
        Assert.Equal(0, PlayerPrefs.GetInt("Slog"));
        Assert.Equal("0", chest.FASlog.text);
        Assert.False(chest.ItemImages[19].activeSelf);

        // One apple moves as item 4, leaving 2 stored for the reload check, and the bottle take
        // has nothing stored to move.
        chest.TakeGreenApple();
        chest.TakePurifiedWaterBottle();
        Assert.Equal(1, inv.CountItem(4));
        Assert.Equal(0, inv.CountItem(0));

        // The next session's chest shows what was stored.
        Object.Destroy(chest.gameObject);
        chest = Chest();
        Run(0.1f);
        Assert.Equal(2, chest.GreenApple);
        Assert.Equal("2", chest.FAGreenApple.text);
        Assert.True(chest.ItemImages[1].activeSelf);
        Assert.Equal("0", chest.FASlog.text);
    }

    [Fact]
    public void CloseEmptiesTheBinRestoresTheButtonsAndTheInventory()
    {
        UI_Inventory inv = Scene();
        ElredorStorageBoxSaveSystem chest = Chest();
        Run(0.1f);
        GameObject dropped = Make("dropped");
        // A child of the bin stands for a dropped item that closing must destroy.
        dropped.transform.parent = chest.Bin.transform;
        // The button is hidden first so the test can show that closing brings it back.
        chest.OpenStorageButton.SetActive(false);

        chest.close();
        Run(0.1f);
        // A destroyed object compares equal to null in Unity, which is how the removal is seen.
        Assert.True(dropped == null);
        Assert.True(chest.CloseSound.GetComponent<AudioSource>().isPlaying);
        Assert.True(chest.OpenStorageButton.activeSelf);
        Assert.False(chest.storagecontainer.activeSelf || chest.closebtn.activeSelf || chest.ItemTrigger.activeSelf);
        Assert.True(inv.IsShown);
        Assert.False(chest.enabled);
    }
}
