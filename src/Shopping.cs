/*
 * Runs an in-game shop that sells items, vehicles and pets for a coin balance kept in PlayerPrefs
 * under the COINS key. A show method reveals an item's Check/Cancel pair, and the matching buy
 * method then tests the balance and subtracts the price. The buy saves the new balance, reads it
 * back and redraws the label. It then either hands fresh prefab copies to the UI_Inventory
 * component or sets and saves an ownership flag. Opening the menu sets GamePaused, and Update
 * turns that flag into a frozen time scale and paused audio every frame until the menu closes.
 * Update also pays the coin reward when adwatched is 1, and keeps several confirm buttons hidden
 * while nospace is true.
 */
using UnityEngine;
using UnityEngine.UI;


public class Shopping : MonoBehaviour
{
    [Space(10)]
    [Header("Coins / Coins UI Text")]

    public GameObject DailyRewards;
    /// <summary>
    /// Current coin balance. Start and OpenShopMenu reload it from PlayerPrefs, and every purchase
    /// and reward writes it back at once, so the field and the saved value match after each of
    /// those calls. The Inspector value only matters as the fallback in Start when nothing has been
    /// saved under COINS yet.
    /// </summary>
    public int Coins;
    /// <summary>
    /// Label for Coins; each method that changes the balance rewrites it right after saving and
    /// reading back.
    /// </summary>
    public Text CoinsText;
    public Text adsucces;

    /// <summary>
    /// Polled by Update every frame: the value 1 pays GiveRewardcoins once and is then reset to 0.
    /// Any other value, including 2 or a negative number, is left alone and pays nothing.
    /// </summary>
    public int adwatched;

    [Space(5)]
    [Space(10)]

    [Header("Reward Faled Icons")]
    [Space(5)]

    [Space(10)]
    public GameObject RewardIcon;
    public GameObject FailedIcon;

    [Space(10)]
    [Header("Get Coins UI Buttons")]
    [Space(5)]
    public GameObject GetCoins;
    /// <summary>
    /// GetCoinsConfirmed and GetCoinsCancel act as one pair: ConfirmRewardVideo shows both, and
    /// CancelRewardVideo and HideIcons hide both.
    /// </summary>
    public GameObject GetCoinsConfirmed;
    public GameObject GetCoinsCancel;

    [Space(5)]
    [Space(10)]
    [Header("Open / Close Shop Buttons")]

    public GameObject GoAwaySound;
    /// <summary>
    /// CashSound and GoAwaySound must each carry an AudioSource. Every successful buy plays
    /// CashSound and NoCoins plays GoAwaySound, and without the component the GetComponent call
    /// leaves nothing to call Play on, so it throws.
    /// </summary>
    public GameObject CashSound;
    /// <summary>
    /// ShopMenu and OpenShopBtn are toggled opposite each other, so exactly one is shown after
    /// OpenShopMenu or CloseShopMenu.
    /// </summary>
    public GameObject ShopMenu;
    public GameObject OpenShopBtn;
    public GameObject CloseShopBtn;


    [Space(10)]
    [Space(5)]
    [Header("Food Item Categories")]
    public GameObject FoodItems;



    /// <summary>
    /// Food prefabs used only as templates: each buy passes a new Instantiate copy to the
    /// inventory, never the field itself, so these references stay valid across any number of
    /// purchases.
    /// </summary>
    public GameObject Banana;
    public GameObject GreenApple;
    public GameObject PurifiedWaterBottle;
    public GameObject FizzyLoca;
    public GameObject TunaFish;




    [Space(10)]
    [Space(5)]
    [Header("Buy / Cancel Buttons")]

    public GameObject BuyBannanaCheck;
    public GameObject BuyBannanaCancel;


    public GameObject BuyAppleCheck;
    public GameObject BuyAppleCancel;

    public GameObject BuyWaterCheck;
    public GameObject BuyWaterCancel;

    public GameObject BuyFizzyLocaCheck;
    public GameObject BuyFizzyLocaCancel;

    public GameObject BuyTunaCheck;
    public GameObject BuyTunaCancel;

    [Space(5)]
    [Space(10)]
    [Header("Building Item Categories")]
    public GameObject BuildingItems;


    /// <summary>
    /// Building prefabs sold in bulk: ten WoodPlank copies per purchase, or twenty copies of
    /// LogPickup, Stone or Metal.
    /// </summary>
    public GameObject WoodPlank;
    public GameObject LogPickup;
    public GameObject Stone;
    public GameObject Metal;

    [Space(10)]
    [Header("Buy / Cancel Buttons")]
    [Space(5)]

    public GameObject BuyWoodPlankCheck;
    public GameObject BuyWoodPlankCancel;


    public GameObject BuyWoodLogCheck;
    public GameObject BuyWoodLogCancel;

    public GameObject BuyStoneCheck;
    public GameObject BuyStoneCancel;

    public GameObject BuyMetalCheck;
    public GameObject BuyMetalCancel;


    [Space(5)]
    [Space(10)]
    [Header("Health Item Categories")]
    public GameObject HealthItems;


    public GameObject Medkit;
    public GameObject Cloth;

    [Space(10)]
    [Header("Buy / Cancel Buttons")]
    [Space(5)]

    public GameObject BuyMedKitCheck;
    public GameObject BuyMedKitCancel;

    public GameObject BuyClothCheck;
    public GameObject BuyClothCancel;

    [Space(10)]
    [Header("Special Item Categories")]
    [Space(5)]
    public GameObject SpecialItems;


    public GameObject Truck;
    public GameObject Airplane;
    public GameObject Boat;
    /// <summary>
    /// Vehicle ownership flags holding 0 or 1, loaded in Start from the keys "OwnsTruck",
    /// "OwnsAirplane" and "OwnsBoat". GetInt with no fallback reads 0 when a key was never saved.
    /// </summary>
    public int OwnsTruck;
    public int OwnsAirplane;
    public int OwnsBoat;

    [Space(5)]
    [Header("Buy / Cancel Buttons")]
    [Space(10)]

    public GameObject BuyTruckCheck;
    public GameObject BuyTruckCancel;



    public GameObject BuyAirplaneCheck;
    public GameObject BuyAirplaneCancel;

    public GameObject BuyBoatCheck;
    public GameObject BuyBoatCancel;


    [Space(5)]
    [Space(10)]
    [Header("Ammo /Fuel Item Categories")]
    public GameObject AmmoItems;

    public GameObject ShotGunShells;
    public GameObject Fuel;
    public GameObject SniperBullets;
    public GameObject PistolBullets;
    public GameObject SMGBullets;
    public GameObject RevolverBullets;
    public GameObject AssaultRifleBullets;


    [Space(5)]
    [Space(10)]
    [Header("Buy / Cancel Buttons")]

    public GameObject BuyShotGunShellsCheck;
    public GameObject BuyShotGunShellsCancel;

    public GameObject BuyFuelCheck;
    public GameObject BuyFuelCancel;

    public GameObject BuySniperBulletsCheck;
    public GameObject BuySniperBulletsCancel;

    public GameObject BuyPistolBulletsCheck;
    public GameObject BuyPistolBulletsCancel;

    public GameObject BuySMGBulletsCheck;
    public GameObject BuySMGBulletsCancel;

    public GameObject BuyRevolverBulletsCheck;
    public GameObject BuyRevolverBulletsCancel;

    public GameObject BuyAssaultRifleBulletsCheck;
    public GameObject BuyAssaultRifleBulletsCancel;


    [Space(10)]
    [Space(5)]
    [Header("Tools Weapons Item Categories")]

    public GameObject ToolWeaponsItems;

    public GameObject Hammer;
    public GameObject Axe;
    public GameObject Pickaxe;
    public GameObject FishingRod;

    [Space(5)]
    [Header("Buy / Cancel Buttons")]
    [Space(10)]
    public GameObject BuyHammerCheck;
    public GameObject BuyHammerCancel;

    public GameObject BuyAxeCheck;
    public GameObject BuyAxeCancel;

    public GameObject BuyPickaxeCheck;
    public GameObject BuyPickaxeCancel;

    public GameObject BuyFishingRodCheck;
    public GameObject BuyFishingRodCancel;


    [Header("Guns Item Categories")]
    [Space(5)]
    [Space(10)]
    public GameObject GunsItems;
    public GameObject SniperRifle;
    public GameObject Shotgun;
    public GameObject Pistol;
    public GameObject SMG;
    public GameObject Revolver;
    public GameObject AssaultRifle;

    [Space(5)]
    [Header("Buy / Cancel Buttons")]
    [Space(10)]

    public GameObject BuySniperRifleCheck;
    public GameObject BuySniperRifleCancel;

    public GameObject BuyShotgunCheck;
    public GameObject BuyShotgunCancel;

    public GameObject BuyPistolCheck;
    public GameObject BuyPistolCancel;

    public GameObject BuySMGCheck;
    public GameObject BuySMGCancel;

    public GameObject BuyRevolverCheck;
    public GameObject BuyRevolverCancel;

    public GameObject BuyAssaultRifleCheck;
    public GameObject BuyAssaultRifleCancel;

    [Space(10)]
    [Header("Pets Item Categories")]
    [Space(5)]
    public GameObject PetsItems;

    /// <summary>
    /// This counter is raised by one on every pet purchase and saved under "TotallPetsOwned". The
    /// pet flags are written here but not read back; this counter is read back in Start.
    /// </summary>
    public int TotallPetsOwned;
    /// <summary>
    /// Pet flags, each set to 1 by its buy method and saved under a key spelled like the field.
    /// </summary>
    public int OwnsPig;
    public int OwnsSheep;
    public int OwnsChicken;
    public int OwnsGoat;

    [Space(5)]
    [Space(10)]
    [Header("Buy / Cancel Buttons")]
    public GameObject BuyPigCheck;
    public GameObject BuyPigCancel;

    public GameObject BuySheepCheck;
    public GameObject BuySheepCancel;

    public GameObject BuyChickenCheck;
    public GameObject BuyChickenCancel;

    public GameObject BuyGoatCheck;
    public GameObject BuyGoatCancel;



    /// <summary>
    /// While nospace is true, Update switches off the Check buttons of the food, health, fuel and
    /// building items every frame. Guns, tools, the other ammo, vehicles and pets are not in that
    /// list.
    /// </summary>
    [Header("Player Inventory")]
    [Space(5)]
    [Space(10)]
    public bool nospace;

    /// <summary>
    /// Must carry a UI_Inventory component; each item purchase looks it up with GetComponent, calls
    /// PickupItem once per copy and then UpdateInventoryUI once.
    /// </summary>
    public GameObject UltimateInventoryPro;
    /// <summary>
    /// Shared status line. Buys write a thank-you, NoCoins writes the shortfall message,
    /// showWoodPlankConfirm may write the full-inventory notice, and every Cancel, Open and Close
    /// method resets it to an empty string.
    /// </summary>
    public Text GivePlayerItemText;
    public GameObject SpawnPos;

    /// <summary>
    /// Must carry a vp_SimpleHUD component, which OpenShopMenu disables and CloseShopMenu enables
    /// again.
    /// </summary>
    public GameObject player;

    /// <summary>
    /// Read by Update each frame: true sets Time.timeScale to 0 and pauses the AudioListener, and
    /// false restores 1 and unpauses. OpenShopMenu and CloseShopMenu set it.
    /// </summary>
    public bool GamePaused = false;

    /// <summary>
    /// The one PlayerPrefs key for the balance. Every read and write of Coins goes through it, so
    /// renaming it would start every player from the Inspector value again.
    /// </summary>
    public const string COINS = "PLAYER_COINS";

    public bool playerwatchedad;
    /// <summary>
    /// Must carry a SpawnCompanion component; each pet purchase calls its PetsCheck after saving
    /// the pet flag and counter.
    /// </summary>
    public GameObject GameCanvas;

    // Use this for initialization
    void Start()
    {
        // The second argument is the fallback for a missing key. With no saved balance and an
        // Inspector value of 1000, Coins stays 1000; with 250 saved, it becomes 250. Nothing is
        // written back here, so the key stays absent until the first purchase or reward.
        Coins = PlayerPrefs.GetInt(COINS, Coins);
        CoinsText.text = Coins.ToString();
        // Single-argument GetInt returns 0 for absent keys, so on a fresh save all three vehicle
        // flags start at 0.
        OwnsBoat = PlayerPrefs.GetInt("OwnsBoat");
        OwnsAirplane = PlayerPrefs.GetInt("OwnsAirplane");
        OwnsTruck = PlayerPrefs.GetInt("OwnsTruck");
        TotallPetsOwned = PlayerPrefs.GetInt("TotallPetsOwned");

    }

    // Update is called once per frame
    void Update()
    {
        // Both checks run every frame, and since GamePaused is a bool exactly one applies, so
        // Time.timeScale and AudioListener.pause are forced back to match the flag even if other
        // code changed them. Update still runs while the time scale is 0, which is what lets the
        // unpause branch ever execute.
        if (GamePaused == true)
        {
            Time.timeScale = 0;
            AudioListener.pause = true;
        }
        if (GamePaused == false)
        {
            Time.timeScale = 1;
            AudioListener.pause = false;
        }


        // The reset follows the payout, so one set of adwatched to 1 pays 500 coins once. Setting
        // it to 1 again later pays again.
        if (adwatched == 1)
        {
            GiveRewardcoins();
            adwatched = 0;
        }

        // When the balance is exactly 0 the label is redrawn every frame; other balances are only
        // redrawn by the methods that change them.
        if (Coins == 0)
        {
            Coins = 0;
            CoinsText.text = Coins.ToString();
        }

        // Because this runs every frame, a Check button turned on by a show method is switched off
        // again by the next Update, and its Cancel button stays visible. While nospace stays true
        // the listed items can't be bought through their Check buttons.
        if (nospace == true)
        {
            BuyWoodPlankCheck.SetActive(false);
            BuyBannanaCheck.SetActive(false);
            BuyAppleCheck.SetActive(false);
            BuyClothCheck.SetActive(false);
            BuyClothCheck.SetActive(false);
            BuyFizzyLocaCheck.SetActive(false);
            BuyFuelCheck.SetActive(false);
            BuyMedKitCheck.SetActive(false);
            BuyTunaCheck.SetActive(false);
            BuyWaterCheck.SetActive(false);
            BuyWoodLogCheck.SetActive(false);
            BuyWoodPlankCheck.SetActive(false);
            BuyStoneCheck.SetActive(false);

        }


    }

    /// <summary>
    /// Adds 500 coins, so a balance of 1200 becomes 1700. The new total is saved and then read back
    /// so that the field and the stored value match. DailyRewards must carry a ObraNor.PlayerData
    /// component, or the last call throws.
    /// </summary>
    public void GiveRewardcoins()
    {
        Coins += 500;
        PlayerPrefs.SetInt(COINS, Coins);
        Coins = PlayerPrefs.GetInt(COINS, Coins);
        CoinsText.text = Coins.ToString();
        // The reward icon stays on until HideIcons runs, which each Open method and CloseShopMenu
        // call.
        RewardIcon.SetActive(true);

        CheckCoins();

        DailyRewards.GetComponent<ObraNor.PlayerData>().CheckCoins();
    }

    public void CheckCoins()
    {
        // Reloads from PlayerPrefs rather than trusting the field, so a balance saved under COINS
        // by other code shows up here. With the key present, the fallback argument is ignored.
        Coins = PlayerPrefs.GetInt(COINS, Coins);
        CoinsText.text = Coins.ToString();
    }

    public void HideIcons()
    {
        // Clears the reward feedback and the reward confirmation pair together, so neither carries
        // over between categories or between visits to the shop.
        RewardIcon.SetActive(false);
        FailedIcon.SetActive(false);
        GetCoinsConfirmed.SetActive(false);
        GetCoinsCancel.SetActive(false);
    }

    /// <summary>
    /// Only shows the confirmation pair and grants nothing; coins come from GiveRewardcoins,
    /// reached through Update when adwatched is 1.
    /// </summary>
    public void ConfirmRewardVideo()
    {
        GetCoinsConfirmed.SetActive(true);
        GetCoinsCancel.SetActive(true);
    }

    public void CancelRewardVideo()
    {
        // Hides the same two objects ConfirmRewardVideo shows, leaving RewardIcon and FailedIcon
        // as they are.
        GetCoinsConfirmed.SetActive(false);
        GetCoinsCancel.SetActive(false);
    }



    public void OpenFoodItems()
    {
        // One category panel ends up active and the five others are switched off, so switching
        // categories never leaves two of these panels showing.
        FoodItems.SetActive(true);
        HealthItems.SetActive(false);
        AmmoItems.SetActive(false);
        BuildingItems.SetActive(false);
        ToolWeaponsItems.SetActive(false);
        GunsItems.SetActive(false);



        // Only the banana Check/Cancel pair is reset here; every other item's pair keeps whatever
        // state it had before the category changed.
        HideIcons();
        CancelshowBannanaConfirm();
        GivePlayerItemText.text = "";
    }


    public void OpenHealthItems()
    {
        // Same pattern as OpenFoodItems, with HealthItems as the one active panel.
        FoodItems.SetActive(false);
        HealthItems.SetActive(true);
        AmmoItems.SetActive(false);
        BuildingItems.SetActive(false);
        ToolWeaponsItems.SetActive(false);
        GunsItems.SetActive(false);



        HideIcons();
        CancelshowBannanaConfirm();
        GivePlayerItemText.text = "";
    }

    public void OpenSpecialItems()
    {
        // All six panels in this list are switched off and none is switched on. SpecialItems is
        // not referenced here, so its active state is unchanged.
        FoodItems.SetActive(false);
        HealthItems.SetActive(false);
        AmmoItems.SetActive(false);
        BuildingItems.SetActive(false);
        ToolWeaponsItems.SetActive(false);
        GunsItems.SetActive(false);



        HideIcons();
        CancelshowBannanaConfirm();
        GivePlayerItemText.text = "";
    }

    public void OpenAmmoItems()
    {
        // AmmoItems is the active panel; it carries the fuel purchase as well as the bullets and
        // shells.
        FoodItems.SetActive(false);
        HealthItems.SetActive(false);
        AmmoItems.SetActive(true);
        BuildingItems.SetActive(false);
        ToolWeaponsItems.SetActive(false);
        GunsItems.SetActive(false);



        HideIcons();
        CancelshowBannanaConfirm();
        GivePlayerItemText.text = "";
    }



    public void OpenBuildingItems()
    {
        // BuildingItems becomes the active panel, holding the bulk purchases of planks, logs,
        // stone and metal.
        FoodItems.SetActive(false);
        HealthItems.SetActive(false);
        AmmoItems.SetActive(false);
        BuildingItems.SetActive(true);
        ToolWeaponsItems.SetActive(false);
        GunsItems.SetActive(false);



        HideIcons();
        CancelshowBannanaConfirm();
        GivePlayerItemText.text = "";
    }


    public void OpenToolItems()
    {
        // ToolWeaponsItems becomes the active panel for the hammer, axe, pickaxe and fishing rod.
        FoodItems.SetActive(false);
        HealthItems.SetActive(false);
        AmmoItems.SetActive(false);
        BuildingItems.SetActive(false);
        ToolWeaponsItems.SetActive(true);
        GunsItems.SetActive(false);


        HideIcons();
        CancelshowBannanaConfirm();
        GivePlayerItemText.text = "";
    }

    public void OpenGunsItems()
    {
        // GunsItems becomes the active panel for the six firearms.
        FoodItems.SetActive(false);
        HealthItems.SetActive(false);
        AmmoItems.SetActive(false);
        BuildingItems.SetActive(false);
        ToolWeaponsItems.SetActive(false);
        GunsItems.SetActive(true);


        HideIcons();
        CancelshowBannanaConfirm();
        GivePlayerItemText.text = "";
    }


    public void OpenPetsItems()
    {
        // As in OpenSpecialItems, the six listed panels are all switched off; PetsItems is not
        // referenced here, so its active state is unchanged.
        FoodItems.SetActive(false);
        HealthItems.SetActive(false);
        AmmoItems.SetActive(false);
        BuildingItems.SetActive(false);
        ToolWeaponsItems.SetActive(false);
        GunsItems.SetActive(false);


        HideIcons();
        CancelshowBannanaConfirm();
        GivePlayerItemText.text = "";
    }





    public void showPigConfirm()
    {
        // Showing the pair charges nothing; coins move only when buyPig runs. Calling this while
        // the pair is already visible has no further effect.
        BuyPigCheck.SetActive(true);
        BuyPigCancel.SetActive(true);
    }

    public void CancelshowPigConfirm()
    {
        // Clearing the status line here also erases any thank-you or shortfall message left by the
        // last buy.
        BuyPigCheck.SetActive(false);
        BuyPigCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyPig()
    {
        // The test uses >=, so exactly 5000 coins buys the pig and leaves 0. At 4999, NoCoins runs
        // and the balance, flag and counter all stay as they were. OwnsPig is not checked first,
        // so buying a pig twice charges 10000 in all and raises TotallPetsOwned by 2.
        if (Coins >= 5000)
        {
            Coins -= 5000;
            PlayerPrefs.SetInt(COINS, Coins);
            // Reading the just-saved key back returns the value that was written, so the field and
            // the stored balance are equal before the label is drawn.
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            OwnsPig = 1;
            PlayerPrefs.SetInt("OwnsPig", OwnsPig);
            // The counter is raised and saved before PetsCheck is called, so both the field and
            // the stored key already include this pet when PetsCheck runs.
            TotallPetsOwned += 1;
            PlayerPrefs.SetInt("TotallPetsOwned", TotallPetsOwned);

            GameCanvas.GetComponent<SpawnCompanion>().PetsCheck();

            GivePlayerItemText.text = "Thank You / Open Pets Menu To Spawn Your Pet Pig";
        }
        else
        {
            NoCoins();
        }
    }


    public void showSheepConfirm()
    {
        BuySheepCheck.SetActive(true);
        BuySheepCancel.SetActive(true);
    }

    public void CancelshowSheepConfirm()
    {
        BuySheepCheck.SetActive(false);
        BuySheepCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buySheep()
    {
        // Price 10000: a balance of 12500 drops to 2500, OwnsSheep becomes 1 and TotallPetsOwned
        // goes up by one. Below 10000 only NoCoins runs.
        if (Coins >= 10000)
        {
            Coins -= 10000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            OwnsSheep = 1;
            PlayerPrefs.SetInt("OwnsSheep", OwnsSheep);
            TotallPetsOwned += 1;
            PlayerPrefs.SetInt("TotallPetsOwned", TotallPetsOwned);

            GameCanvas.GetComponent<SpawnCompanion>().PetsCheck();

            GivePlayerItemText.text = "Thank You / Open Pets Menu To Spawn Your Pet Sheep";
        }
        else
        {
            NoCoins();
        }
    }


    public void showChickenConfirm()
    {
        BuyChickenCheck.SetActive(true);
        BuyChickenCancel.SetActive(true);
    }

    public void CancelshowChickenConfirm()
    {
        BuyChickenCheck.SetActive(false);
        BuyChickenCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyChicken()
    {
        // Price 15000: a balance of exactly 15000 leaves 0 after the chicken. Steps match buyPig:
        // save the balance, set and save the flag, bump and save the counter, then call PetsCheck.
        if (Coins >= 15000)
        {
            Coins -= 15000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            OwnsChicken = 1;
            PlayerPrefs.SetInt("OwnsChicken", OwnsChicken);
            TotallPetsOwned += 1;
            PlayerPrefs.SetInt("TotallPetsOwned", TotallPetsOwned);

            GameCanvas.GetComponent<SpawnCompanion>().PetsCheck();


            GivePlayerItemText.text = "Thank You / Open Pets Menu To Spawn Your Pet Chicken";
        }
        else
        {
            NoCoins();
        }
    }


    public void showGoatConfirm()
    {
        BuyGoatCheck.SetActive(true);
        BuyGoatCancel.SetActive(true);
    }

    public void CancelshowGoatConfirm()
    {
        BuyGoatCheck.SetActive(false);
        BuyGoatCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyGoat()
    {
        // Price 20000, the highest in the shop: 25000 becomes 5000. TotallPetsOwned counts
        // purchases, so with all four pets bought once it reads 4.
        if (Coins >= 20000)
        {
            Coins -= 20000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            OwnsGoat = 1;
            PlayerPrefs.SetInt("OwnsGoat", OwnsGoat);
            TotallPetsOwned += 1;
            PlayerPrefs.SetInt("TotallPetsOwned", TotallPetsOwned);

            GameCanvas.GetComponent<SpawnCompanion>().PetsCheck();

            GivePlayerItemText.text = "Thank You / Open Pets Menu To Spawn Your Pet Goat";
        }
        else
        {
            NoCoins();
        }
    }





    // Bannana

    public void showBannanaConfirm()
    {
        // Note that OpenFoodItems and every other Open method call CancelshowBannanaConfirm, so
        // this pair is hidden whenever any category opens.
        BuyBannanaCheck.SetActive(true);
        BuyBannanaCancel.SetActive(true);
    }

    public void CancelshowBannanaConfirm()
    {
        BuyBannanaCheck.SetActive(false);
        BuyBannanaCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyBannana()
    {
        // At 50 coins or more one banana is bought: 120 becomes 70, the cash sound plays and one
        // new Banana copy goes to the inventory. At 49 only NoCoins runs and nothing is
        // instantiated.
        if (Coins >= 50)
        {
            Coins -= 50;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Bannana added to inventory";

            // Instantiate creates a new scene object from the prefab, so each purchase gives the
            // inventory its own instance. UpdateInventoryUI runs after PickupItem so the display
            // includes the new item.
            GameObject BuyItem = Instantiate(Banana);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }



    // Apple

    public void showAppleConfirm()
    {
        BuyAppleCheck.SetActive(true);
        BuyAppleCancel.SetActive(true);
    }

    public void CancelshowAppleConfirm()
    {
        BuyAppleCheck.SetActive(false);
        BuyAppleCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyApple()
    {
        // Same price as the banana: 50 coins buys one GreenApple copy, so 75 leaves 25 and a
        // second apple would then fail through NoCoins.
        if (Coins >= 50)
        {
            Coins -= 50;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Green apple added to inventory";

            GameObject BuyItem = Instantiate(GreenApple);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }



    //water


    public void showWaterConfirm()
    {
        BuyWaterCheck.SetActive(true);
        BuyWaterCancel.SetActive(true);
    }

    public void CancelshowWaterConfirm()
    {
        BuyWaterCheck.SetActive(false);
        BuyWaterCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyWater()
    {
        // Price 100 for one PurifiedWaterBottle copy; a balance of 100 leaves 0.
        if (Coins >= 100)
        {
            Coins -= 100;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Bottle of Water added to inventory";

            GameObject BuyItem = Instantiate(PurifiedWaterBottle);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }






    //fizzyloca


    public void showFizzyLocaConfirm()
    {
        BuyFizzyLocaCheck.SetActive(true);
        BuyFizzyLocaCancel.SetActive(true);
    }

    public void CancelshowFizzyLocaConfirm()
    {
        BuyFizzyLocaCheck.SetActive(false);
        BuyFizzyLocaCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyFizzyLoca()
    {
        // Price 150 for one FizzyLoca copy: 400 becomes 250.
        if (Coins >= 150)
        {
            Coins -= 150;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Fizzy Loca added to inventory";

            GameObject BuyItem = Instantiate(FizzyLoca);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }



    //Tuna



    public void showTunaConfirm()
    {
        BuyTunaCheck.SetActive(true);
        BuyTunaCancel.SetActive(true);
    }

    public void CancelshowTunaConfirm()
    {
        BuyTunaCheck.SetActive(false);
        BuyTunaCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyTuna()
    {
        // Price 250 for one TunaFish copy; at 249 NoCoins runs and the balance stays 249.
        if (Coins >= 250)
        {
            Coins -= 250;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Tin of Tuna fish added to inventory";

            GameObject BuyItem = Instantiate(TunaFish);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }




    //Medkit



    public void showMedKitConfirm()
    {
        BuyMedKitCheck.SetActive(true);
        BuyMedKitCancel.SetActive(true);
    }

    public void CancelshowMedKitConfirm()
    {
        BuyMedKitCheck.SetActive(false);
        BuyMedKitCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyMedKit()
    {
        // Price 250 for one Medkit copy, the same as tuna: 1000 becomes 750.
        if (Coins >= 250)
        {
            Coins -= 250;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / MedKit added to inventory";

            GameObject BuyItem = Instantiate(Medkit);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }





    //Cloth



    public void showClothConfirm()
    {
        BuyClothCheck.SetActive(true);
        BuyClothCancel.SetActive(true);
    }

    public void CancelshowClothConfirm()
    {
        BuyClothCheck.SetActive(false);
        BuyClothCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyCloth()
    {
        // Price 50 for one Cloth copy, the cheapest health item: 60 becomes 10.
        if (Coins >= 50)
        {
            Coins -= 50;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Cloth added to inventory";

            GameObject BuyItem = Instantiate(Cloth);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }






    //Truck


    public void showTruckConfirm()
    {
        // OwnsTruck is not consulted before showing, so the confirm pair appears even when the
        // truck is already owned.
        BuyTruckCheck.SetActive(true);
        BuyTruckCancel.SetActive(true);
    }

    public void CancelshowTruckConfirm()
    {
        BuyTruckCheck.SetActive(false);
        BuyTruckCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyTruck()
    {
        // Price 10000: a balance of 10000 leaves 0 and sets OwnsTruck to 1. No Truck object is
        // instantiated here; the saved flag is the only record of the purchase, and a second
        // purchase charges again while the flag stays 1.
        if (Coins >= 10000)
        {
            Coins -= 10000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / You Now Own The Truck";


            // The flag is set, saved under "OwnsTruck" and read back, so the field and the stored
            // key both hold 1. Start restores it from that key on the next run.
            OwnsTruck = 1;
            PlayerPrefs.SetInt("OwnsTruck", OwnsTruck);
            OwnsTruck = PlayerPrefs.GetInt("OwnsTruck");
        }
        else
        {
            NoCoins();
        }
    }


    //Buy Airplane

    public void showAirplaneConfirm()
    {
        BuyAirplaneCheck.SetActive(true);
        BuyAirplaneCancel.SetActive(true);
    }

    public void CancelshowAirplaneConfirm()
    {
        BuyAirplaneCheck.SetActive(false);
        BuyAirplaneCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyAirplane()
    {
        // Price 6000: 7000 becomes 1000 and OwnsAirplane is set to 1, saved and read back the same
        // way as the truck flag.
        if (Coins >= 6000)
        {
            Coins -= 6000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / You Now Own The Airplane";

            OwnsAirplane = 1;
            PlayerPrefs.SetInt("OwnsAirplane", OwnsAirplane);
            OwnsAirplane = PlayerPrefs.GetInt("OwnsAirplane");
        }
        else
        {
            NoCoins();
        }
    }



    //buying the boat

    public void showBoatConfirm()
    {
        BuyBoatCheck.SetActive(true);
        BuyBoatCancel.SetActive(true);
    }

    public void CancelshowBoatConfirm()
    {
        BuyBoatCheck.SetActive(false);
        BuyBoatCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyBoat()
    {
        // Price 1500, the cheapest vehicle: 2000 becomes 500 and OwnsBoat becomes 1.
        if (Coins >= 1500)
        {
            Coins -= 1500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / You Now Own The Boat";

            OwnsBoat = 1;
            PlayerPrefs.SetInt("OwnsBoat", OwnsBoat);
            OwnsBoat = PlayerPrefs.GetInt("OwnsBoat");
        }
        else
        {
            NoCoins();
        }
    }


    //Buy ShotGunShells

    public void showShotGunAmmoConfirm()
    {
        BuyShotGunShellsCheck.SetActive(true);
        BuyShotGunShellsCancel.SetActive(true);
    }

    public void CancelshowShotGunAmmoConfirm()
    {
        BuyShotGunShellsCheck.SetActive(false);
        BuyShotGunShellsCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyShotGunShells()
    {
        // Price 500 for one ShotGunShells copy; how many shells that copy stands for is decided by
        // the prefab and the inventory, not here.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Added Shotgun Shells";

            GameObject BuyItem = Instantiate(ShotGunShells);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }






    //sniper bullets


    public void showSniperAmmoConfirm()
    {
        BuySniperBulletsCheck.SetActive(true);
        BuySniperBulletsCancel.SetActive(true);
    }

    public void CancelshowSniperAmmoConfirm()
    {
        BuySniperBulletsCheck.SetActive(false);
        BuySniperBulletsCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buySniperBullets()
    {
        // Price 500 for one SniperBullets copy: 1200 becomes 700.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Added Sniper Bullets";

            GameObject BuyItem = Instantiate(SniperBullets);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }







    //Pistol bullets




    public void showPistolAmmoConfirm()
    {
        BuyPistolBulletsCheck.SetActive(true);
        BuyPistolBulletsCancel.SetActive(true);
    }

    public void CancelshowPistolAmmoConfirm()
    {
        BuyPistolBulletsCheck.SetActive(false);
        BuyPistolBulletsCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyPistolBullets()
    {
        // Price 500 for one PistolBullets copy; every ammo type in this panel costs the same.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Added Pistol Bullets";

            GameObject BuyItem = Instantiate(PistolBullets);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }








    //SMG Ammo



    public void showSMGAmmoConfirm()
    {
        BuySMGBulletsCheck.SetActive(true);
        BuySMGBulletsCancel.SetActive(true);
    }

    public void CancelshowSMGAmmoConfirm()
    {
        BuySMGBulletsCheck.SetActive(false);
        BuySMGBulletsCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buySMGBullets()
    {
        // Price 500 for one SMGBullets copy; at 499 only NoCoins runs.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Added SMG Bullets";

            GameObject BuyItem = Instantiate(SMGBullets);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }







    //Revovler Ammo



    public void showRevolverAmmoConfirm()
    {
        BuyRevolverBulletsCheck.SetActive(true);
        BuyRevolverBulletsCancel.SetActive(true);
    }

    public void CancelshowRevolverAmmoConfirm()
    {
        BuyRevolverBulletsCheck.SetActive(false);
        BuyRevolverBulletsCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyRevolverBullets()
    {
        // Price 500 for one RevolverBullets copy: 500 leaves 0.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Added Revolver Bullets";

            GameObject BuyItem = Instantiate(RevolverBullets);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }






    //Assault Rife Ammo



    public void showAssaultRifleAmmoConfirm()
    {
        BuyAssaultRifleBulletsCheck.SetActive(true);
        BuyAssaultRifleBulletsCancel.SetActive(true);
    }

    public void CancelshowAssaultRifleAmmoConfirm()
    {
        BuyAssaultRifleBulletsCheck.SetActive(false);
        BuyAssaultRifleBulletsCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyAssaultRifleBullets()
    {
        // Price 500 for one AssaultRifleBullets copy, following the same save, read-back, sound
        // and pickup order as the other ammo.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Added Assault Rifle Bullets";

            GameObject BuyItem = Instantiate(AssaultRifleBullets);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }






    //Fuel Canister




    public void showFuelConfirm()
    {
        // The fuel Check button is in Update's nospace list, so while nospace is true it is
        // switched off again the next frame after this shows it.
        BuyFuelCheck.SetActive(true);
        BuyFuelCancel.SetActive(true);
    }

    public void CancelshowFuelConfirm()
    {
        BuyFuelCheck.SetActive(false);
        BuyFuelCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyFuel()
    {
        // Price 500 for one Fuel copy, which goes to the inventory like the other ammo rather than
        // setting a vehicle flag.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Fuel added to inventory";

            GameObject BuyItem = Instantiate(Fuel);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }









    //Wood Planks



    public void showWoodPlankConfirm()
    {
        // When nospace is true, the full-inventory message is written but the Check/Cancel pair is
        // still shown. Update then switches the Check button off on the next frame, leaving only
        // Cancel visible with the message.
        if(nospace == true)
        {
            GivePlayerItemText.text = "Sorry your inventory is full!";
        }

        BuyWoodPlankCheck.SetActive(true);
        BuyWoodPlankCancel.SetActive(true);
    }

    public void CancelsWoodPlankConfirm()
    {
        // Clears the status text as well, which also removes the full-inventory notice written by
        // showWoodPlankConfirm.
        BuyWoodPlankCheck.SetActive(false);
        BuyWoodPlankCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyWoodPlank()
    {
        // 250 coins buys ten planks: a balance of 300 drops to 50. The whole price is taken before
        // the first plank is instantiated.
        if (Coins >= 250)
        {
            Coins -= 250;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / 10 x Wood Planks added to inventory";

            // Ten separate Instantiate and PickupItem pairs run, one per plank, and
            // UpdateInventoryUI runs once after the tenth, so the display refreshes once per
            // purchase. Changing the count means adding or removing pairs and editing the status
            // text, which states the count separately.
            GameObject BuyItem = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);

            GameObject BuyItem2 = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem2);

            GameObject BuyItem3 = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem3);

            GameObject BuyItem4 = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem4);

            GameObject BuyItem5 = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem5);

            GameObject BuyItem6 = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem6);

            GameObject BuyItem7 = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem7);

            GameObject BuyItem8 = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem8);

            GameObject BuyItem9 = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem9);

            GameObject BuyItem10 = Instantiate(WoodPlank);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem10);

            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }





    //Wood Log


    public void showWoodLogConfirm()
    {
        BuyWoodLogCheck.SetActive(true);
        BuyWoodLogCancel.SetActive(true);
    }

    public void CancelsWoodLogkConfirm()
    {
        BuyWoodLogCheck.SetActive(false);
        BuyWoodLogCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyWoodLog()
    {
        // 500 coins buys twenty LogPickup copies: 800 becomes 300, one log per 25 coins.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / 20 x Wood Logs added to inventory";

            // Twenty instantiate and pickup pairs run before the single UpdateInventoryUI call;
            // the count in the status text above is a separate string and must agree with the
            // number of pairs.
            GameObject BuyItem = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);

            GameObject BuyItem2 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem2);

            GameObject BuyItem3 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem3);

            GameObject BuyItem4 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem4);

            GameObject BuyItem5 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem5);

            GameObject BuyItem6 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem6);

            GameObject BuyItem7 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem7);

            GameObject BuyItem8 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem8);

            GameObject BuyItem9 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem9);

            GameObject BuyItem10 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem10);


            GameObject BuyItem11 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem11);

            GameObject BuyItem12 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem12);

            GameObject BuyItem13 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem13);

            GameObject BuyItem14 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem14);

            GameObject BuyItem15 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem15);

            GameObject BuyItem16 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem16);

            GameObject BuyItem17 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem17);

            GameObject BuyItem18 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem18);

            GameObject BuyItem19 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem19);

            GameObject BuyItem20 = Instantiate(LogPickup);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem20);


            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }







    //Stone



    public void showStoneConfirm()
    {
        BuyStoneCheck.SetActive(true);
        BuyStoneCancel.SetActive(true);
    }

    public void CancelsStoneConfirm()
    {
        BuyStoneCheck.SetActive(false);
        BuyStoneCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buystone()
    {
        // 500 coins buys twenty Stone copies, the same price and count as logs: 1000 becomes 500.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / 20 x Stone added to inventory";

            // Each pair creates a new Stone instance and passes it to PickupItem at once, so the
            // twenty copies are separate objects handed over one by one.
            GameObject BuyItem = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);

            GameObject BuyItem2 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem2);

            GameObject BuyItem3 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem3);

            GameObject BuyItem4 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem4);

            GameObject BuyItem5 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem5);

            GameObject BuyItem6 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem6);

            GameObject BuyItem7 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem7);

            GameObject BuyItem8 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem8);

            GameObject BuyItem9 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem9);

            GameObject BuyItem10 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem10);


            GameObject BuyItem11 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem11);

            GameObject BuyItem12 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem12);

            GameObject BuyItem13 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem13);

            GameObject BuyItem14 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem14);

            GameObject BuyItem15 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem15);

            GameObject BuyItem16 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem16);

            GameObject BuyItem17 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem17);

            GameObject BuyItem18 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem18);

            GameObject BuyItem19 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem19);

            GameObject BuyItem20 = Instantiate(Stone);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem20);

            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }









    //Metal



    public void showMetalConfirm()
    {
        BuyMetalCheck.SetActive(true);
        BuyMetalCancel.SetActive(true);
    }

    public void CancelsMetalConfirm()
    {
        BuyMetalCheck.SetActive(false);
        BuyMetalCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyMetal()
    {
        // 500 coins buys twenty Metal copies; at 499 nothing is instantiated and only NoCoins
        // runs.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / 20 x Metal added to inventory";

            // Same twenty-pair pattern as stone and logs, with one UpdateInventoryUI call after
            // the last pickup.
            GameObject BuyItem = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);

            GameObject BuyItem2 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem2);

            GameObject BuyItem3 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem3);

            GameObject BuyItem4 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem4);

            GameObject BuyItem5 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem5);

            GameObject BuyItem6 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem6);

            GameObject BuyItem7 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem7);

            GameObject BuyItem8 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem8);

            GameObject BuyItem9 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem9);

            GameObject BuyItem10 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem10);


            GameObject BuyItem11 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem11);

            GameObject BuyItem12 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem12);

            GameObject BuyItem13 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem13);

            GameObject BuyItem14 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem14);

            GameObject BuyItem15 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem15);

            GameObject BuyItem16 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem16);

            GameObject BuyItem17 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem17);

            GameObject BuyItem18 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem18);

            GameObject BuyItem19 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem19);

            GameObject BuyItem20 = Instantiate(Metal);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem20);

            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }






    //Hammer



    public void showHammerConfirm()
    {
        BuyHammerCheck.SetActive(true);
        BuyHammerCancel.SetActive(true);
    }

    public void CancelsHammerConfirm()
    {
        BuyHammerCheck.SetActive(false);
        BuyHammerCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyHammer()
    {
        // Price 500 for one Hammer copy: 650 becomes 150.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Bulders Hammer added to inventory";

            GameObject BuyItem = Instantiate(Hammer);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }







    //Axe


    public void showAxeConfirm()
    {
        BuyAxeCheck.SetActive(true);
        BuyAxeCancel.SetActive(true);
    }

    public void CancelsAxeConfirm()
    {
        BuyAxeCheck.SetActive(false);
        BuyAxeCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyAxe()
    {
        // Price 500 for one Axe copy; all four tools cost the same.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Axe added to inventory";

            GameObject BuyItem = Instantiate(Axe);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }












    //Pickaxe



    public void showPickaxeConfirm()
    {
        BuyPickaxeCheck.SetActive(true);
        BuyPickaxeCancel.SetActive(true);
    }

    public void CancelsPickaxeConfirm()
    {
        BuyPickaxeCheck.SetActive(false);
        BuyPickaxeCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyPickaxe()
    {
        // Price 500 for one Pickaxe copy; exactly 500 coins leaves 0.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Pickaxe added to inventory";

            GameObject BuyItem = Instantiate(Pickaxe);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }




    //Fishing Rod



    public void showFishingRodConfirm()
    {
        BuyFishingRodCheck.SetActive(true);
        BuyFishingRodCancel.SetActive(true);
    }

    public void CancelsFishingRodConfirm()
    {
        BuyFishingRodCheck.SetActive(false);
        BuyFishingRodCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyFishingRod()
    {
        // Price 500 for one FishingRod copy; the status text states the count of 1 on its own.
        if (Coins >= 500)
        {
            Coins -= 500;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / 1 x FishingRod added to inventory";

            GameObject BuyItem = Instantiate(FishingRod);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }












    //SniperRifle



    public void showSniperRifleConfirm()
    {
        BuySniperRifleCheck.SetActive(true);
        BuySniperRifleCancel.SetActive(true);
    }

    public void CancelsSniperRifleConfirm()
    {
        BuySniperRifleCheck.SetActive(false);
        BuySniperRifleCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buySniperRifle()
    {
        // Price 4000 for one SniperRifle copy: 5000 becomes 1000.
        if (Coins >= 4000)
        {
            Coins -= 4000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Sniper Rifle added to inventory";

            GameObject BuyItem = Instantiate(SniperRifle);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }








    //Shot Gun



    public void showShotgunConfirm()
    {
        BuyShotgunCheck.SetActive(true);
        BuyShotgunCancel.SetActive(true);
    }

    public void CancelsShotgunConfirm()
    {
        BuyShotgunCheck.SetActive(false);
        BuyShotgunCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyShotgun()
    {
        // Price 4000 for one Shotgun copy, the same as the sniper rifle.
        if (Coins >= 4000)
        {
            Coins -= 4000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Shotgun added to inventory";

            GameObject BuyItem = Instantiate(Shotgun);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }









    //Pistol



    public void showPistolConfirm()
    {
        BuyPistolCheck.SetActive(true);
        BuyPistolCancel.SetActive(true);
    }

    public void CancelsPistolConfirm()
    {
        BuyPistolCheck.SetActive(false);
        BuyPistolCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyPistol()
    {
        // Price 2000 for one Pistol copy, the cheapest gun: 2500 becomes 500.
        if (Coins >= 2000)
        {
            Coins -= 2000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Pistol added to inventory";

            GameObject BuyItem = Instantiate(Pistol);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }







    //SMG



    public void showSMGConfirm()
    {
        BuySMGCheck.SetActive(true);
        BuySMGCancel.SetActive(true);
    }

    public void CancelsSMGConfirm()
    {
        BuySMGCheck.SetActive(false);
        BuySMGCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buySMG()
    {
        // Price 3000 for one SMG copy; at 2999 only NoCoins runs.
        if (Coins >= 3000)
        {
            Coins -= 3000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / SMG added to inventory";

            GameObject BuyItem = Instantiate(SMG);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }








    //Revovler



    public void showRevolverConfirm()
    {
        BuyRevolverCheck.SetActive(true);
        BuyRevolverCancel.SetActive(true);
    }

    public void CancelsRevolverConfirm()
    {
        BuyRevolverCheck.SetActive(false);
        BuyRevolverCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyRevolver()
    {
        // Price 3000 for one Revolver copy, the same as the SMG.
        if (Coins >= 3000)
        {
            Coins -= 3000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Revolver added to inventory";

            GameObject BuyItem = Instantiate(Revolver);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }





    //Assault Rifle





    public void showAssaultRifleConfirm()
    {
        BuyAssaultRifleCheck.SetActive(true);
        BuyAssaultRifleCancel.SetActive(true);
    }

    public void CancelsAssaultRifleConfirm()
    {
        BuyAssaultRifleCheck.SetActive(false);
        BuyAssaultRifleCancel.SetActive(false);
        GivePlayerItemText.text = "";
    }

    public void buyAssaultRifle()
    {
        // Price 6000 for one AssaultRifle copy, the dearest gun: 6000 leaves 0.
        if (Coins >= 6000)
        {
            Coins -= 6000;
            PlayerPrefs.SetInt(COINS, Coins);
            Coins = PlayerPrefs.GetInt(COINS, Coins);
            CoinsText.text = Coins.ToString();
            CashSound.GetComponent<AudioSource>().Play();
            GivePlayerItemText.text = "Thank You / Assault Rifle added to inventory";

            GameObject BuyItem = Instantiate(AssaultRifle);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BuyItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        else
        {
            NoCoins();
        }
    }







    public void NoCoins()
    {
        // Shared failure path for every buy method. It changes only the status text and plays a
        // sound, so the balance, inventory and ownership flags stay as they were.
        GivePlayerItemText.text = "You Dont Have Enough Coins";
        GoAwaySound.GetComponent<AudioSource>().Play();

    }


    public void OpenShopMenu()
    {
        // The HUD component is disabled before the menu appears. GamePaused becomes true here, and
        // Update applies the freeze on its next run.
        player.GetComponent<vp_SimpleHUD>().enabled = false;
        ShopMenu.SetActive(true);
        OpenShopBtn.SetActive(false);
        GamePaused = true;
        // Reloads the balance on every opening, so a value saved under COINS while the shop was
        // closed appears in the label.
        Coins = PlayerPrefs.GetInt(COINS, Coins);
        CoinsText.text = Coins.ToString();

    }

    public void CloseShopMenu()
    {
        // Clears reward feedback and the status text first, so the next opening starts without
        // stale messages or icons.
        HideIcons();
        GivePlayerItemText.text = "";
        OpenShopBtn.SetActive(true);
        ShopMenu.SetActive(false);
        GamePaused = false;

        // The HUD is enabled last, after GamePaused is cleared; Update restores a time scale of 1
        // and unpauses audio on its next run.
        player.GetComponent<vp_SimpleHUD>().enabled = true;
    }

    
}
