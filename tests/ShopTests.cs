/*
 * Drives the in-game shop through its public open, buy and confirm methods on a shop wired up by
 * reflection. It then checks the coins in PlayerPrefs, the coin label, the sounds, the message
 * text and the inventory counts. Each test starts from a saved coin total, so prices show only as
 * differences, such as 800 falling to 750 for one banana. Other tests cover the ad reward, the
 * full-inventory state and pausing.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : World
{
    /// <summary>The shop as the scene wires it: every panel, button, prefab and label set, the inventory knowing the prefabs.</summary>
    static Shopping Shop(int savedCoins)
    {
        PlayerPrefs.SetInt("PLAYER_COINS", savedCoins);
        Shopping shop = Add<Shopping>("GameCanvas", "GameCanvas");
        // Every public GameObject field gets a new object and every public Text field a new label,
        // each named after the field, so a new field of either type is wired without changing this
        // helper.
        foreach (FieldInfo f in typeof(Shopping).GetFields())
            if (f.FieldType == typeof(GameObject)) f.SetValue(shop, Make(f.Name));
            else if (f.FieldType == typeof(Text)) f.SetValue(shop, Add<Text>(f.Name));
        // Sounds need an AudioSource, and the rewards, HUD, spawner and inventory objects need the
        // components the tests read back from them.
        shop.CashSound.AddComponent<AudioSource>();
        shop.GoAwaySound.AddComponent<AudioSource>();
        shop.DailyRewards.AddComponent<ObraNor.PlayerData>();
        shop.player.AddComponent<vp_SimpleHUD>();
        (shop.GameCanvas = shop.gameObject).AddComponent<SpawnCompanion>();
        // The banana prefab sits at index 0 and the log pickup at index 1, and Count uses those
        // indices as item ids.
        shop.UltimateInventoryPro.AddComponent<UI_ItemsList>().allItems = new[] { shop.Banana, shop.LogPickup };
        shop.UltimateInventoryPro.AddComponent<UI_Inventory>();
        // One frame lets the shop load its saved coins; the first test sees the label read "800"
        // after it.
        Run(0.1f);
        return shop;
    }

    /// <summary>
    /// Reads how many of an item id the inventory component on the wired inventory object holds.
    /// </summary>
    static int Count(Shopping shop, int id) => shop.UltimateInventoryPro.GetComponent<UI_Inventory>().CountItem(id);

    [Fact]
    public void ABuyTakesThePriceSavesItAndPutsTheItemsIntoTheInventory()
    {
        Shopping shop = Shop(800);
        Assert.Equal("800", shop.CoinsText.text);

        shop.OpenFoodItems();
        Assert.True(shop.FoodItems.activeSelf);
        Assert.False(shop.GunsItems.activeSelf || shop.AmmoItems.activeSelf || shop.HealthItems.activeSelf);
        // Banana price trace: 800 - 750 = 50, and one banana lands as item 0.
        shop.buyBannana();
        Assert.Equal(750, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal("750", shop.CoinsText.text);
        Assert.True(shop.CashSound.GetComponent<AudioSource>().isPlaying);
        Assert.Equal("Thank You / Bannana added to inventory", shop.GivePlayerItemText.text);
        Assert.Equal(1, Count(shop, 0));

        shop.OpenBuildingItems();
        Assert.True(shop.BuildingItems.activeSelf);
        Assert.False(shop.FoodItems.activeSelf);
        // The log buy costs 750 - 250 = 500 and adds 20 of item 1 at once.
        shop.buyWoodLog();
        Assert.Equal(250, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal(20, Count(shop, 1));
    }

    [Fact]
    public void TheExactPriceIsEnoughAndTooFewCoinsTakeNothing()
    {
        // Fifty coins buy a 50-coin banana, so the coin check accepts an exact match and leaves 0.
        Shopping shop = Shop(50);
        shop.buyBannana();
        Assert.Equal(0, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal(1, Count(shop, 0));

        // At 0 coins all three buys fail, and none of them changes the coins, the count or the
        // ownership flags.
        shop.buyBannana();
        shop.buyBoat();
        shop.buyPig();
        Assert.Equal("You Dont Have Enough Coins", shop.GivePlayerItemText.text);
        Assert.True(shop.GoAwaySound.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(0, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal(1, Count(shop, 0));
        Assert.Equal(0, PlayerPrefs.GetInt("OwnsBoat"));
        Assert.Equal(0, PlayerPrefs.GetInt("OwnsPig"));
    }

    [Fact]
    public void VehicleAndPetBuysSetTheirFlagsAndThePetSpawnerCountsThePet()
    {
        // The pet count starts at 2, so one pig buy must raise both the saved count and the
        // spawner's limit to 3.
        PlayerPrefs.SetInt("TotallPetsOwned", 2);
        // 6500 coins exactly cover the boat and the pig together, since the coins end at 0.
        Shopping shop = Shop(6500);
        shop.buyBoat();
        shop.buyPig();
        Assert.Equal(0, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal(1, PlayerPrefs.GetInt("OwnsBoat"));
        Assert.Equal(1, PlayerPrefs.GetInt("OwnsPig"));
        Assert.Equal(3, PlayerPrefs.GetInt("TotallPetsOwned"));
        Assert.Equal(3, shop.GetComponent<SpawnCompanion>().TotalAllowedCompanions);
        Assert.Equal("Thank You / Open Pets Menu To Spawn Your Pet Pig", shop.GivePlayerItemText.text);
    }

    [Fact]
    public void AWatchedAdPays500OnceAndTheDailyRewardsSeeIt()
    {
        Shopping shop = Shop(100);
        // Three frames run after the flag is set, yet the reward lands once: 100 + 500 = 600, and
        // the daily-rewards data sees the same total.
        shop.adwatched = 1;
        Run(0.3f);
        Assert.Equal(600, PlayerPrefs.GetInt("PLAYER_COINS"));
        Assert.Equal("600", shop.CoinsText.text);
        Assert.True(shop.RewardIcon.activeSelf);
        Assert.Equal(600, shop.DailyRewards.GetComponent<ObraNor.PlayerData>().Coins);
    }

    [Fact]
    public void NoSpaceHidesTheListedBuyButtonsOnly()
    {
        Shopping shop = Shop(0);
        // With the full flag set, the listed check buttons hide while the pistol's check and the
        // plank's cancel button stay visible.
        shop.nospace = true;
        shop.showWoodPlankConfirm();
        shop.showPistolConfirm();
        Run(0.1f);
        Assert.Equal("Sorry your inventory is full!", shop.GivePlayerItemText.text);
        Assert.False(shop.BuyWoodPlankCheck.activeSelf || shop.BuyBannanaCheck.activeSelf || shop.BuyFuelCheck.activeSelf);
        Assert.True(shop.BuyWoodPlankCancel.activeSelf);
        Assert.True(shop.BuyPistolCheck.activeSelf);
    }

    [Fact]
    public void OpeningTheShopPausesAndClosingResumes()
    {
        Shopping shop = Shop(0);
        // A frame runs before each check so the pause and the resume are observed after the frame.
        shop.OpenShopMenu();
        Run(0.1f);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(AudioListener.pause);
        Assert.False(shop.player.GetComponent<vp_SimpleHUD>().enabled);
        Assert.True(shop.ShopMenu.activeSelf);
        shop.CloseShopMenu();
        Run(0.1f);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(AudioListener.pause);
        Assert.True(shop.player.GetComponent<vp_SimpleHUD>().enabled);
        Assert.False(shop.ShopMenu.activeSelf);
    }
}
