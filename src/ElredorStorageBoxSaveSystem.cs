/*
 * Keeps a per-item count for a storage box, saves each count in PlayerPrefs under a key spelled
 * like its field, and shows it in a Text label with an icon that is visible only while the count
 * is nonzero. Start finds the player and the inventory object by tag, copies the inventory's
 * prefab list into ItemList, then calls Storageupdate, which loads every count and finishes with
 * CheckItemIcons. Each add method raises a count by a caller-given amount, saves it, relabels it
 * and shows its icon. Each Take method moves one unit into the player's inventory: it lowers the
 * count, saves it, spawns a prefab from ItemList, hands the copy to UI_Inventory and then sets the
 * icon from the new count. close hides the storage UI, clears the Bin, toggles the inventory and
 * disables this component. The int fields, the PlayerPrefs keys, the ItemImages slot numbers and
 * the ItemList indices must stay in step across these methods.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour whose public add and Take methods are the only code here that changes the stored
/// counts. A count can reach zero through Take calls, but an add call with a negative amount can
/// push it below zero. Any nonzero count, negative included, leaves its icon visible.
/// </summary>
public class ElredorStorageBoxSaveSystem : MonoBehaviour
{
    [Space(5)]
    [Header("Item , Image Lists , other objects")]
    [Space(5)]
    public GameObject[] ItemList;
    /// <summary>
    /// One icon per stored item kind, addressed by fixed slots 0 to 61, so at least 62 entries are
    /// needed. The order follows the CheckItemIcons blocks, not the field order. For example,
    /// Sglassbottle uses slot 56 rather than a slot beside the other "S" materials.
    /// </summary>
    public GameObject[] ItemImages;
    /// <summary>
    /// Must carry a BinItem component, because close calls BinItem.Clear on it every time the box
    /// is closed.
    /// </summary>
    public GameObject Bin;
    /// <summary>
    /// The panel that holds the storage UI; close deactivates it.
    /// </summary>
    public GameObject storagecontainer;
    /// <summary>
    /// Private because Start assigns it from the object tagged "UltimateInv". That object has to
    /// provide both UI_ItemsList, read once in Start, and UI_Inventory, used by every Take method
    /// and by close.
    /// </summary>
    private GameObject UltimateInventoryPro;
    /// <summary>
    /// Reactivated by close so the box can be opened again after its UI has been hidden.
    /// </summary>
    public GameObject OpenStorageButton;
    /// <summary>
    /// The close button itself, hidden by close together with the rest of the storage UI.
    /// </summary>
    public GameObject closebtn;
    [Space(5)]
    [Header("FoodStorage")]
    [Space(5)]
    public int PurifiedWaterBottle;
    public int GreenApple;
    public int RawMeat;
    public int CookedMeat;
    public int RawFish;
    public int CookedFish;
    public int DogFood;
    public int Banana;
    public int FizzyLoca;
    public int TunaFish;
    [Header("Food Amount")]
    [Space(5)]
    [Space(5)]
    public Text FAPurifiedWaterBottle;
    public Text FAGreenApple;
    public Text FARawMeat;
    public Text FACookedMeat;
    public Text FARawFish;
    public Text FACookedFish;
    public Text FADogFood;
    public Text FABanana;
    public Text FAFizzyLoca;
    public Text FATunaFish;
    [Header("Other Items Storage")]
    [Space(5)]
    [Space(5)]
    public int Emptybottle;
    public int Clatywater;
    public int Medkit;
    public int Cloth;
    public int Biofuels;
    public int Sticktrap;
    public int Greenleafs;
    public int Sanimalfat;
    public int Splank;
    public int Slog;
    public int Sbamboo;
    public int Spot;
    public int Sbowdrill;
    public int Scharcoal;
    public int Sglassbottle;
    public int Ssulfersack;
    public int Sgunpowdersack;
    [Space(5)]
    [Header("Other Items Amount")]
    [Space(5)]
    public Text FAEmptybottle;
    public Text FAClatywater;
    public Text FAMedkit;
    public Text FACloth;
    public Text FABiofuels;
    public Text FASticktrap;
    public Text FAGreenleafs;
    public Text FASanimalfat;
    public Text FASplank;
    public Text FASlog;
    public Text FASbamboo;
    public Text FASpot;
    /// <summary>
    /// Despite the extra suffix, this label shows the Sbowdrill count and is the only Text written
    /// by addSbowdrill and TakeSbowdrill.
    /// </summary>
    public Text FASbowdrillog;
    public Text FAScharcoal;
    public Text FASglassbottle;
    public Text FASsulfersack;
    public Text FASgunpowdersack;
    [Space(5)]
    [Header("Mineing Materials Items Storage")]
    [Space(5)]
    public int MinedRock;
    public int SulferOre;
    public int MetalOre;
    public int Metal;
    [Space(5)]
    [Header("Mineing Materials Items Amount")]
    [Space(5)]
    public Text FAMinedRock;
    public Text FASulferOre;
    public Text FAMetalOre;
    public Text FAMetal;
    [Space(5)]
    [Header("Tools Items Storage")]
    [Space(5)]
    public int MetalAxe;
    public int StoneHatchet;
    public int Machete;
    public int Pickaxe;
    public int FireTorch;
    public int Hammer;
    public int FishingRod;
    public int SawBladeAxe;
    public int Lantern;
    [Space(5)]
    [Header("Tools Items Amount")]
    [Space(5)]
    public Text FAMetalAxe;
    public Text FAStoneHatchet;
    public Text FAMachete;
    public Text FAPickaxe;
    public Text FAFireTorch;
    public Text FAHammer;
    public Text FAFishingRod;
    public Text FASawBladeAxe;
    public Text FALantern;
    [Space(5)]
    [Space(5)]
    [Header("Weapons Items Storage")]
    public int woodclub;
    public int woodspikedclub;
    public int woodbow;
    public int woodspear;
    public int crossbow;
    public int sniperrifle;
    public int pistol;
    public int smg;
    public int shotgun;
    public int revolver;
    public int bbomb;
    public int grenade;
    public int c4;
    public int aAsaultRifle;
    [Header("Weapons Items Amount")]
    [Space(5)]
    [Space(5)]
    public Text FaWoodclub;
    public Text Fawoodspikedclub;
    public Text Fawoodbow;
    public Text Fawoodspear;
    public Text Facrossbow;
    public Text Fasniperifle;
    public Text Fapistol;
    public Text Fasmg;
    public Text Fashotgun;
    public Text Farevolver;
    public Text Fabbomb;
    public Text Fagrenade;
    public Text Fac4;
    public Text FaAsaultRifle;
    [Space(5)]
    [Space(5)]
    [Header("Ammo Items Storage")]
    public int ammowoodbow;
    public int ammocrossbow;
    public int ammosniperrifle;
    public int ammopistol;
    public int ammosmg;
    public int ammoshotgun;
    public int ammorevolver;
    public int ammoassault;
    [Space(5)]
    [Space(5)]
    [Header("Ammo Items Amount")]
    public Text ammoFawoodbow;
    public Text ammoFacrossbow;
    public Text ammoFasniperifle;
    public Text ammoFapistol;
    public Text ammoFasmg;
    public Text ammoFashotgun;
    public Text ammoFarevolver;
    public Text ammoFassault;

    /// <summary>
    /// Found by tag in Start. Every Take method except TakePurifiedWaterBottle spawns its item at
    /// this object's position and rotation.
    /// </summary>
    private GameObject player;
    /// <summary>
    /// Must carry an AudioSource, which close plays.
    /// </summary>
    public GameObject CloseSound;
    /// <summary>
    /// Deactivated by close along with the rest of the box UI.
    /// </summary>
    public GameObject ItemTrigger;

    // Start is called before the first frame update
    void Start()
    {
        // FindWithTag only returns active objects. If nothing active carries these tags at Start,
        // the GetComponent call below fails and the counts are never loaded.
        player = GameObject.FindWithTag("PPLAYER");
        UltimateInventoryPro = GameObject.FindWithTag("UltimateInv");
        // This must run before any Take call, because those calls read ItemList by index.
        ItemList = UltimateInventoryPro.GetComponent<UI_ItemsList>().allItems;
        // Loads the saved counts on startup so labels and icons match storage before the player
        // interacts.
        Storageupdate();
    }
    /// <summary>
    /// Reloads every count from PlayerPrefs and writes each one to its label. PlayerPrefs.GetInt
    /// returns 0 for a missing key, so a fresh save shows 0 everywhere and all icons end up hidden.
    /// Each field is read before its label is written, and CheckItemIcons runs last so it sees the
    /// freshly loaded values rather than stale ones.
    /// </summary>
    public void Storageupdate()
    {
        PurifiedWaterBottle = PlayerPrefs.GetInt("PurifiedWaterBottle");
        FAPurifiedWaterBottle.text = PurifiedWaterBottle.ToString();

        GreenApple = PlayerPrefs.GetInt("GreenApple");
        FAGreenApple.text = GreenApple.ToString();

        RawMeat = PlayerPrefs.GetInt("RawMeat");
        FARawMeat.text = RawMeat.ToString();

        CookedMeat = PlayerPrefs.GetInt("CookedMeat");
        FACookedMeat.text = CookedMeat.ToString();

        RawFish = PlayerPrefs.GetInt("RawFish");
        FARawFish.text = RawFish.ToString();

        CookedFish = PlayerPrefs.GetInt("CookedFish");
        FACookedFish.text = CookedFish.ToString();

        DogFood = PlayerPrefs.GetInt("DogFood");
        FADogFood.text = DogFood.ToString();

        Banana = PlayerPrefs.GetInt("Banana");
        FABanana.text = Banana.ToString();

        FizzyLoca = PlayerPrefs.GetInt("FizzyLoca");
        FAFizzyLoca.text = FizzyLoca.ToString();

        TunaFish = PlayerPrefs.GetInt("TunaFish");
        FATunaFish.text = TunaFish.ToString();

        // The other-items group follows. Sbamboo is loaded at the very end of the method instead
        // of here, and the load order has no effect because each field is independent.
        Emptybottle = PlayerPrefs.GetInt("Emptybottle");
        FAEmptybottle.text = Emptybottle.ToString();

        Clatywater = PlayerPrefs.GetInt("Clatywater");
        FAClatywater.text = Clatywater.ToString();

        Medkit = PlayerPrefs.GetInt("Medkit");
        FAMedkit.text = Medkit.ToString();

        Cloth = PlayerPrefs.GetInt("Cloth");
        FACloth.text = Cloth.ToString();

        Biofuels = PlayerPrefs.GetInt("Biofuels");
        FABiofuels.text = Biofuels.ToString();

        Sticktrap = PlayerPrefs.GetInt("Sticktrap");
        FASticktrap.text = Sticktrap.ToString();

        Greenleafs = PlayerPrefs.GetInt("Greenleafs");
        FAGreenleafs.text = Greenleafs.ToString();

        Sanimalfat = PlayerPrefs.GetInt("Sanimalfat");
        FASanimalfat.text = Sanimalfat.ToString();

        Splank = PlayerPrefs.GetInt("Splank");
        FASplank.text = Splank.ToString();

        Slog = PlayerPrefs.GetInt("Slog");
        FASlog.text = Slog.ToString();

        Spot = PlayerPrefs.GetInt("Spot");
        FASpot.text = Spot.ToString();

        Sbowdrill = PlayerPrefs.GetInt("Sbowdrill");
        FASbowdrillog.text = Sbowdrill.ToString();

        Scharcoal = PlayerPrefs.GetInt("Scharcoal");
        FAScharcoal.text = Scharcoal.ToString();

        Sglassbottle = PlayerPrefs.GetInt("Sglassbottle");
        FASglassbottle.text = Sglassbottle.ToString();

        Ssulfersack = PlayerPrefs.GetInt("Ssulfersack");
        FASsulfersack.text = Ssulfersack.ToString();

        Sgunpowdersack = PlayerPrefs.GetInt("Sgunpowdersack");
        FASgunpowdersack.text = Sgunpowdersack.ToString();

        // The mined materials follow, using the keys that addMinedRock through addMetal write.
        MinedRock = PlayerPrefs.GetInt("MinedRock");
        FAMinedRock.text = MinedRock.ToString();

        SulferOre = PlayerPrefs.GetInt("SulferOre");
        FASulferOre.text = SulferOre.ToString();

        MetalOre = PlayerPrefs.GetInt("MetalOre");
        FAMetalOre.text = MetalOre.ToString();

        Metal = PlayerPrefs.GetInt("Metal");
        FAMetal.text = Metal.ToString();

        // The tools follow. Lantern is loaded further down with the later keys.
        MetalAxe = PlayerPrefs.GetInt("MetalAxe");
        FAMetalAxe.text = MetalAxe.ToString();

        StoneHatchet = PlayerPrefs.GetInt("StoneHatchet");
        FAStoneHatchet.text = StoneHatchet.ToString();

        Machete = PlayerPrefs.GetInt("Machete");
        FAMachete.text = Machete.ToString();

        Pickaxe = PlayerPrefs.GetInt("Pickaxe");
        FAPickaxe.text = Pickaxe.ToString();

        FireTorch = PlayerPrefs.GetInt("FireTorch");
        FAFireTorch.text = FireTorch.ToString();

        Hammer = PlayerPrefs.GetInt("Hammer");
        FAHammer.text = Hammer.ToString();

        FishingRod = PlayerPrefs.GetInt("FishingRod");
        FAFishingRod.text = FishingRod.ToString();

        SawBladeAxe = PlayerPrefs.GetInt("SawBladeAxe");
        FASawBladeAxe.text = SawBladeAxe.ToString();

        // The weapons follow. aAsaultRifle is loaded near the end of the method.
        woodclub = PlayerPrefs.GetInt("woodclub");
        FaWoodclub.text = woodclub.ToString();

        woodspikedclub = PlayerPrefs.GetInt("woodspikedclub");
        Fawoodspikedclub.text = woodspikedclub.ToString();

        woodbow = PlayerPrefs.GetInt("woodbow");
        Fawoodbow.text = woodbow.ToString();

        woodspear = PlayerPrefs.GetInt("woodspear");
        Fawoodspear.text = woodspear.ToString();

        crossbow = PlayerPrefs.GetInt("crossbow");
        Facrossbow.text = crossbow.ToString();

        sniperrifle = PlayerPrefs.GetInt("sniperrifle");
        Fasniperifle.text = sniperrifle.ToString();

        pistol = PlayerPrefs.GetInt("pistol");
        Fapistol.text = pistol.ToString();

        smg = PlayerPrefs.GetInt("smg");
        Fasmg.text = smg.ToString();

        shotgun = PlayerPrefs.GetInt("shotgun");
        Fashotgun.text = shotgun.ToString();

        revolver = PlayerPrefs.GetInt("revolver");
        Farevolver.text = revolver.ToString();

        bbomb = PlayerPrefs.GetInt("bbomb");
        Fabbomb.text = bbomb.ToString();

        grenade = PlayerPrefs.GetInt("grenade");
        Fagrenade.text = grenade.ToString();

        c4 = PlayerPrefs.GetInt("c4");
        Fac4.text = c4.ToString();

        // The ammo counts follow. ammoassault is loaded separately below.
        ammowoodbow = PlayerPrefs.GetInt("ammowoodbow");
        ammoFawoodbow.text = ammowoodbow.ToString();

        ammocrossbow = PlayerPrefs.GetInt("ammocrossbow");
        ammoFacrossbow.text = ammocrossbow.ToString();

        ammosniperrifle = PlayerPrefs.GetInt("ammosniperrifle");
        ammoFasniperifle.text = ammosniperrifle.ToString();

        ammopistol = PlayerPrefs.GetInt("ammopistol");
        ammoFapistol.text = ammopistol.ToString();

        ammosmg = PlayerPrefs.GetInt("ammosmg");
        ammoFasmg.text = ammosmg.ToString();

        ammoshotgun = PlayerPrefs.GetInt("ammoshotgun");
        ammoFashotgun.text = ammoshotgun.ToString();

        ammorevolver = PlayerPrefs.GetInt("ammorevolver");
        ammoFarevolver.text = ammorevolver.ToString();

        // These four keys are loaded last. Each is paired with the same label that its own add and
        // Take methods update.
        Lantern = PlayerPrefs.GetInt("Lantern");
        FALantern.text = Lantern.ToString();

        aAsaultRifle = PlayerPrefs.GetInt("aAsaultRifle");
        FaAsaultRifle.text = aAsaultRifle.ToString();   

        ammoassault = PlayerPrefs.GetInt("ammoassault");
        ammoFassault.text = ammoassault.ToString();

        Sbamboo = PlayerPrefs.GetInt("Sbamboo");
        FASbamboo.text = Sbamboo.ToString();
        // Must come after all the loads, because icon visibility is derived purely from the field
        // values set above.
        CheckItemIcons();
    }
    /// <summary>
    /// Sets every icon from its count: zero hides it and any other value, including negative, shows
    /// it. This touches slots 0 to 61 of ItemImages. Each Take method repeats the same check for
    /// its own slot, and the add methods only ever switch icons on.
    /// </summary>
    public void CheckItemIcons()
    {
        // Food icons occupy slots 0 to 9 in the same order as the food fields.
        if (PurifiedWaterBottle == 0)
        {
            ItemImages[0].SetActive(false);
        }
        else
        {
            ItemImages[0].SetActive(true);
        }
        if (GreenApple == 0)
        {
            ItemImages[1].SetActive(false);
        }
        else
        {
            ItemImages[1].SetActive(true);
        }
        if (RawMeat == 0) 
        {
            ItemImages[2].SetActive(false);
        }
        else
        {
            ItemImages[2].SetActive(true);
        }
        if (CookedMeat == 0)
        {
            ItemImages[3].SetActive(false);
        }
        else
        {
            ItemImages[3].SetActive(true);
        }
        if (RawFish == 0)
        {
            ItemImages[4].SetActive(false);
        }
        else
        {
            ItemImages[4].SetActive(true);
        }
        if (CookedFish == 0)
        {
            ItemImages[5].SetActive(false);
        }
        else
        {
            ItemImages[5].SetActive(true);
        }
        if (DogFood == 0)
        {
            ItemImages[6].SetActive(false);
        }
        else
        {
            ItemImages[6].SetActive(true);
        }
        if (Banana == 0)
        {
            ItemImages[7].SetActive(false);
        }
        else
        {
            ItemImages[7].SetActive(true);
        }
        if (FizzyLoca == 0)
        {
            ItemImages[8].SetActive(false);
        }
        else
        {
            ItemImages[8].SetActive(true);
        }
        if (TunaFish == 0)
        {
            ItemImages[9].SetActive(false);
        }
        else
        {
            ItemImages[9].SetActive(true);
        }
        // Material icons start at slot 10. Sglassbottle is skipped here and checked at slot 56.
        if(Emptybottle == 0)
        {
            ItemImages[10].SetActive(false);
        }
        else
        {
            ItemImages[10].SetActive(true);
        }
        if (Clatywater == 0)
        {
            ItemImages[11].SetActive(false);
        }
        else
        {
            ItemImages[11].SetActive(true);
        }
        if (Medkit == 0)
        {
            ItemImages[12].SetActive(false);
        }
        else
        {
            ItemImages[12].SetActive(true);
        }
        if (Cloth == 0)
        {
            ItemImages[13].SetActive(false);
        }
        else
        {
            ItemImages[13].SetActive(true);
        }
        if (Biofuels == 0)
        {
            ItemImages[14].SetActive(false);
        }
        else
        {
            ItemImages[14].SetActive(true);
        }
        if (Sticktrap == 0)
        {
            ItemImages[15].SetActive(false);
        }
        else
        {
            ItemImages[15].SetActive(true);
        }
        if (Greenleafs == 0)
        {
            ItemImages[16].SetActive(false);
        }
        else
        {
            ItemImages[16].SetActive(true);
        }
        if (Sanimalfat == 0)
        {
            ItemImages[17].SetActive(false);
        }
        else
        {
            ItemImages[17].SetActive(true);
        }
        if (Splank == 0)
        {
            ItemImages[18].SetActive(false);
        }
        else
        {
            ItemImages[18].SetActive(true);
        }
        if (Slog == 0)
        {
            ItemImages[19].SetActive(false);
        }
        else
        {
            ItemImages[19].SetActive(true);
        }
        if (Spot == 0)
        {
            ItemImages[20].SetActive(false);
        }
        else
        {
            ItemImages[20].SetActive(true);
        }
        if (Sbowdrill == 0)
        {
            ItemImages[21].SetActive(false);
        }
        else
        {
            ItemImages[21].SetActive(true);
        }
        if (Scharcoal == 0)
        {
            ItemImages[22].SetActive(false);
        }
        else
        {
            ItemImages[22].SetActive(true);
        }
        if (Ssulfersack == 0)
        {
            ItemImages[23].SetActive(false);
        }
        else
        {
            ItemImages[23].SetActive(true);
        }
        if (Sgunpowdersack == 0)
        {
            ItemImages[24].SetActive(false);
        }
        else
        {
            ItemImages[24].SetActive(true);
        }
        // Mined-material icons use slots 25 to 28.
        if (MinedRock == 0)
        {
            ItemImages[25].SetActive(false);
        }
        else
        {
            ItemImages[25].SetActive(true);
        }
        if (SulferOre == 0)
        {
            ItemImages[26].SetActive(false);
        }
        else
        {
            ItemImages[26].SetActive(true);
        }
        if (MetalOre == 0)
        {
            ItemImages[27].SetActive(false);
        }
        else
        {
            ItemImages[27].SetActive(true);
        }
        if (Metal == 0)
        {
            ItemImages[28].SetActive(false);
        }
        else
        {
            ItemImages[28].SetActive(true);
        }
        // Tool icons use slots 29 to 35. SawBladeAxe and Lantern come later, in slots 57 and 58.
        if (MetalAxe == 0)
        {
            ItemImages[29].SetActive(false);
        }
        else
        {
            ItemImages[29].SetActive(true);
        }
        if (StoneHatchet == 0)
        {
            ItemImages[30].SetActive(false);
        }
        else
        {
            ItemImages[30].SetActive(true);
        }
        if (Machete == 0)
        {
            ItemImages[31].SetActive(false);
        }
        else
        {
            ItemImages[31].SetActive(true);
        }
        if (Pickaxe == 0)
        {
            ItemImages[32].SetActive(false);
        }
        else
        {
            ItemImages[32].SetActive(true);
        }
        if (FireTorch == 0)
        {
            ItemImages[33].SetActive(false);
        }
        else
        {
            ItemImages[33].SetActive(true);
        }
        if (Hammer == 0)
        {
            ItemImages[34].SetActive(false);
        }
        else
        {
            ItemImages[34].SetActive(true);
        }
        if (FishingRod == 0)
        {
            ItemImages[35].SetActive(false);
        }
        else
        {
            ItemImages[35].SetActive(true);
        }
        // Weapon icons use slots 36 to 48, in the order the weapon fields are declared, ending
        // with c4.
        if (woodclub == 0)
        {
            ItemImages[36].SetActive(false);
        }
        else
        {
            ItemImages[36].SetActive(true);
        }
        if (woodspikedclub == 0)
        {
            ItemImages[37].SetActive(false);
        }
        else
        {
            ItemImages[37].SetActive(true);
        }
        if (woodbow == 0)
        {
            ItemImages[38].SetActive(false);
        }
        else
        {
            ItemImages[38].SetActive(true);
        }
        if (woodspear == 0)
        {
            ItemImages[39].SetActive(false);
        }
        else
        {
            ItemImages[39].SetActive(true);
        }
        if (crossbow == 0)
        {
            ItemImages[40].SetActive(false);
        }
        else
        {
            ItemImages[40].SetActive(true);
        }
        if (sniperrifle == 0)
        {
            ItemImages[41].SetActive(false);
        }
        else
        {
            ItemImages[41].SetActive(true);
        }
        if (pistol == 0)
        {
            ItemImages[42].SetActive(false);
        }
        else
        {
            ItemImages[42].SetActive(true);
        }
        if (smg == 0)
        {
            ItemImages[43].SetActive(false);
        }
        else
        {
            ItemImages[43].SetActive(true);
        }
        if (shotgun == 0)
        {
            ItemImages[44].SetActive(false);
        }
        else
        {
            ItemImages[44].SetActive(true);
        }
        if (revolver == 0)
        {
            ItemImages[45].SetActive(false);
        }
        else
        {
            ItemImages[45].SetActive(true);
        }
        if(bbomb == 0)
        {
            ItemImages[46].SetActive(false);
        }
        else
        {
            ItemImages[46].SetActive(true);
        }
        if(grenade == 0)
        {
            ItemImages[47].SetActive(false);
        }
        else
        {
            ItemImages[47].SetActive(true);
        }
        if (c4 == 0)
        {
            ItemImages[48].SetActive(false);
        }
        else
        {
            ItemImages[48].SetActive(true);
        }
        // Ammo icons use slots 49 to 55. The assault-rifle ammo is checked at slot 60.
        if (ammowoodbow == 0)
        {
            ItemImages[49].SetActive(false);
        }
        else
        {
            ItemImages[49].SetActive(true);
        }
        if (ammocrossbow == 0)
        {
            ItemImages[50].SetActive(false);
        }
        else
        {
            ItemImages[50].SetActive(true);
        }

        if (ammosniperrifle == 0)
        {
            ItemImages[51].SetActive(false);
        }
        else
        {
            ItemImages[51].SetActive(true);
        }
        if (ammopistol == 0)
        {
            ItemImages[52].SetActive(false);
        }
        else
        {
            ItemImages[52].SetActive(true);
        }
        if (ammosmg == 0)
        {
            ItemImages[53].SetActive(false);
        }
        else
        {
            ItemImages[53].SetActive(true);
        }
        if (ammoshotgun == 0)
        {
            ItemImages[54].SetActive(false);
        }
        else
        {
            ItemImages[54].SetActive(true);
        }
        if (ammorevolver == 0)
        {
            ItemImages[55].SetActive(false);
        }
        else
        {
            ItemImages[55].SetActive(true);
        }
        // The last six slots, 56 to 61, cover items that sit outside the earlier blocks. Any new
        // item would need a slot after 61 and a matching ItemImages entry.
        if(Sglassbottle == 0)
        {
            ItemImages[56].SetActive(false);
        }
        else
        {
            ItemImages[56].SetActive(true);
        }
        if (SawBladeAxe == 0)
        {
            ItemImages[57].SetActive(false);
        }
        else
        {
            ItemImages[57].SetActive(true);
        }
        if (Lantern == 0)
        {
            ItemImages[58].SetActive(false);
        }
        else
        {
            ItemImages[58].SetActive(true);
        }
        if (aAsaultRifle == 0)
        {
            ItemImages[59].SetActive(false);
        }
        else
        {
            ItemImages[59].SetActive(true);
        }
        if (ammoassault == 0)
        {
            ItemImages[60].SetActive(false);
        }
        else
        {
            ItemImages[60].SetActive(true);
        }
        if (Sbamboo == 0)
        {
            ItemImages[61].SetActive(false);
        }
        else
        {
            ItemImages[61].SetActive(true);
        }
    }
    /// <summary>
    /// Shuts the box. It plays the close sound, empties the Bin, restores the open button, hides
    /// the container, close button and item trigger, and toggles the inventory UI. It then disables
    /// the ElredorStorageBoxSaveSystem component on this GameObject. Counts are not saved here,
    /// because each add or Take call already wrote its own key.
    /// </summary>
    public void close()
    {
        CloseSound.GetComponent<AudioSource>().Play();
        Bin.GetComponent<BinItem>().Clear();
        OpenStorageButton.SetActive(true);
        storagecontainer.SetActive(false);
        closebtn.SetActive(false);
        ItemTrigger.SetActive(false);
        // ToggleIn flips the inventory rather than setting a state, so calling close twice would
        // toggle it back.
        UltimateInventoryPro.GetComponent<UI_Inventory>().ToggleIn();
        GetComponent<ElredorStorageBoxSaveSystem>().enabled = false;
    }
    #region FoodStorageCode
    /// <summary>
    /// Adds a caller-given amount to the stored water bottles and persists it. For example, 3
    /// stored plus 2 gives 5, which is saved under "PurifiedWaterBottle" and shown in
    /// FAPurifiedWaterBottle. There is no range check, so a negative amount lowers the count, but
    /// the icon is still forced on.
    /// </summary>
    public void addPurifiedWaterBottle(int PurifiedWaterBottletoadd)
    {
        PurifiedWaterBottle = PurifiedWaterBottle + PurifiedWaterBottletoadd;
        PlayerPrefs.SetInt("PurifiedWaterBottle", PurifiedWaterBottle);
        // Reading the value back means the field and the label both reflect exactly what
        // PlayerPrefs now holds.
        PurifiedWaterBottle = PlayerPrefs.GetInt("PurifiedWaterBottle");
        FAPurifiedWaterBottle.text = PurifiedWaterBottle.ToString();
        // Shown without looking at the new total. Only a Take call or CheckItemIcons can hide it
        // again.
        ItemImages[0].SetActive(true);
    }   
    /// <summary>
    /// Moves one water bottle into the player's inventory. With a count of 1 or more, it subtracts
    /// one, saves and relabels, creates a copy of ItemList[0], passes it to UI_Inventory.PickupItem
    /// and refreshes that UI. At 0 nothing is created. The icon check that follows runs in either
    /// case.
    /// </summary>
    public void TakePurifiedWaterBottle()
    {
        if (PurifiedWaterBottle >= 1)
        {
            PurifiedWaterBottle = PurifiedWaterBottle - 1;
            PlayerPrefs.SetInt("PurifiedWaterBottle", PurifiedWaterBottle);
            PurifiedWaterBottle = PlayerPrefs.GetInt("PurifiedWaterBottle");
            FAPurifiedWaterBottle.text = PurifiedWaterBottle.ToString();
            // Unlike the other Take methods, no position or rotation is given, so the copy keeps
            // the prefab's own transform values rather than the player's.
            GameObject Item = Instantiate(ItemList[0]);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();            
        }
        // Runs whether or not an item was taken. For example, a count of 1 drops to 0 and hides
        // slot 0, while a count of 3 drops to 2 and keeps it shown.
        if (PurifiedWaterBottle == 0)
        {
            ItemImages[0].SetActive(false);
        }
        else
        {
            ItemImages[0].SetActive(true);
        }
    }
    //GreenApple// 

    public void addGreenApple(int GreenAppletoadd)
    {
        // addGreenApple adds the amount, saves it under "GreenApple", updates FAGreenApple and
        // shows icon slot 1, whatever the resulting total.
        GreenApple = GreenApple + GreenAppletoadd;
        PlayerPrefs.SetInt("GreenApple", GreenApple);
        GreenApple = PlayerPrefs.GetInt("GreenApple");
        FAGreenApple.text = GreenApple.ToString();
        ItemImages[1].SetActive(true);
    }
    /// <summary>
    /// Takes one green apple when the count is at least 1. It saves the lower count and spawns
    /// ItemList[4] at the player's position and rotation for UI_Inventory.PickupItem. Slot 1 is
    /// then hidden if the count is 0. Note that the ItemList index differs from the icon slot.
    /// </summary>
    public void TakeGreenApple()
    {
        if (GreenApple >= 1)
        {
            GreenApple = GreenApple - 1;
            PlayerPrefs.SetInt("GreenApple", GreenApple);
            GreenApple = PlayerPrefs.GetInt("GreenApple");
            FAGreenApple.text = GreenApple.ToString();
            GameObject Item = Instantiate(ItemList[4], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (GreenApple == 0)
        {
            ItemImages[1].SetActive(false);
        }
        else
        {
            ItemImages[1].SetActive(true);
        }
    }
    //RawMeat//

    public void addRawMeat(int RawMeattoadd)
    {
        // addRawMeat adds the amount to RawMeat, saves it under "RawMeat", relabels FARawMeat and
        // forces icon slot 2 on.
        RawMeat = RawMeat + RawMeattoadd;
        PlayerPrefs.SetInt("RawMeat", RawMeat);
        RawMeat = PlayerPrefs.GetInt("RawMeat");
        FARawMeat.text = RawMeat.ToString();
        ItemImages[2].SetActive(true);
    }
    /// <summary>
    /// Takes one raw meat: the count falls by 1 only from 1 or more. ItemList[10] is spawned at the
    /// player and picked up into the inventory, and slot 2 hides once the count reaches 0.
    /// </summary>
    public void TakeRawMeat()
    {
        if (RawMeat >= 1)
        {
            RawMeat = RawMeat - 1;
            PlayerPrefs.SetInt("RawMeat", RawMeat);
            RawMeat = PlayerPrefs.GetInt("RawMeat");
            FARawMeat.text = RawMeat.ToString();
            GameObject Item = Instantiate(ItemList[10], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (RawMeat == 0)
        {
            ItemImages[2].SetActive(false);
        }
        else
        {
            ItemImages[2].SetActive(true);
        }
    }
    //CookedMeat//
    public void addCookedMeat(int CookedMeattoadd)
    {
        // addCookedMeat adds the amount, saves it under "CookedMeat", relabels FACookedMeat and
        // shows slot 3.
        CookedMeat = CookedMeat + CookedMeattoadd;
        PlayerPrefs.SetInt("CookedMeat", CookedMeat);
        CookedMeat = PlayerPrefs.GetInt("CookedMeat");
        FACookedMeat.text = CookedMeat.ToString();
        ItemImages[3].SetActive(true);
    }
    /// <summary>
    /// Takes one cooked meat. From a count of 2 it saves 1, spawns ItemList[8] at the player for
    /// PickupItem, refreshes the inventory UI and leaves slot 3 visible.
    /// </summary>
    public void TakeCookedMeat()
    {
        if (CookedMeat >= 1)
        {
            CookedMeat = CookedMeat - 1;
            PlayerPrefs.SetInt("CookedMeat", CookedMeat);
            CookedMeat = PlayerPrefs.GetInt("CookedMeat");
            FACookedMeat.text = CookedMeat.ToString();
            GameObject Item = Instantiate(ItemList[8], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (CookedMeat == 0)
        {
            ItemImages[3].SetActive(false);
        }
        else
        {
            ItemImages[3].SetActive(true);
        }
    }
    //RawFish//
    public void addRawFish(int RawFishtoadd)
    {
        // addRawFish adds the amount under "RawFish", updates FARawFish and shows slot 3's
        // neighbour, slot 4.
        RawFish = RawFish + RawFishtoadd;
        PlayerPrefs.SetInt("RawFish", RawFish);
        RawFish = PlayerPrefs.GetInt("RawFish");
        FARawFish.text = RawFish.ToString();
        ItemImages[4].SetActive(true);
    }
    /// <summary>
    /// Takes one raw fish if any are stored, spawning ItemList[11] into the player's inventory.
    /// Slot 4 is hidden when the remaining count is 0, and at a starting count of 0 the method only
    /// re-hides it.
    /// </summary>
    public void TakeRawFish()
    {
        if (RawFish >= 1)
        {
            RawFish = RawFish - 1;
            PlayerPrefs.SetInt("RawFish", RawFish);
            RawFish = PlayerPrefs.GetInt("RawFish");
            FARawFish.text = RawFish.ToString();
            GameObject Item = Instantiate(ItemList[11], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (RawFish == 0)
        {
            ItemImages[4].SetActive(false);
        }
        else
        {
            ItemImages[4].SetActive(true);
        }
    }
    //CookedFish//
    public void addCookedFish(int CookedFishtoadd)
    {
        // addCookedFish adds the amount, saves it under "CookedFish", relabels FACookedFish and
        // shows slot 5.
        CookedFish = CookedFish + CookedFishtoadd;
        PlayerPrefs.SetInt("CookedFish", CookedFish);
        CookedFish = PlayerPrefs.GetInt("CookedFish");
        FACookedFish.text = CookedFish.ToString();
        ItemImages[5].SetActive(true);
    }
    /// <summary>
    /// Takes one cooked fish from a positive count and gives the player a copy of ItemList[9]. Slot
    /// 5 is then set from the new count.
    /// </summary>
    public void TakeCookedFish()
    {
        if (CookedFish >= 1)
        {
            CookedFish = CookedFish - 1;
            PlayerPrefs.SetInt("CookedFish", CookedFish);
            CookedFish = PlayerPrefs.GetInt("CookedFish");
            FACookedFish.text = CookedFish.ToString();
            GameObject Item = Instantiate(ItemList[9], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (CookedFish == 0)
        {
            ItemImages[5].SetActive(false);
        }
        else
        {
            ItemImages[5].SetActive(true);
        }
    }
    //DogFood//
    public void addDogFood(int DogFoodtoadd)
    {
        // addDogFood adds the amount to DogFood under "DogFood", refreshes FADogFood and shows
        // slot 6.
        DogFood = DogFood + DogFoodtoadd;
        PlayerPrefs.SetInt("DogFood", DogFood);
        DogFood = PlayerPrefs.GetInt("DogFood");
        FADogFood.text = DogFood.ToString();
        ItemImages[6].SetActive(true);
    }
    /// <summary>
    /// Takes one dog food if the count is 1 or more, spawning ItemList[5] at the player for
    /// PickupItem. Slot 6 hides at 0.
    /// </summary>
    public void TakeDogFood()
    {
        if (DogFood >= 1)
        {
            DogFood = DogFood - 1;
            PlayerPrefs.SetInt("DogFood", DogFood);
            DogFood = PlayerPrefs.GetInt("DogFood");
            FADogFood.text = DogFood.ToString();
            GameObject Item = Instantiate(ItemList[5], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (DogFood == 0)
        {
            ItemImages[6].SetActive(false);
        }
        else
        {
            ItemImages[6].SetActive(true);
        }
    }
    //Banana//
    public void addBanana(int Bananatoadd)
    {
        // addBanana adds the amount, saves it under "Banana", updates FABanana and switches slot 7
        // on.
        Banana = Banana + Bananatoadd;
        PlayerPrefs.SetInt("Banana", Banana);
        Banana = PlayerPrefs.GetInt("Banana");
        FABanana.text = Banana.ToString();
        ItemImages[7].SetActive(true);
    }
    /// <summary>
    /// Takes one banana from a positive count, saving the decrement before spawning ItemList[7].
    /// Slot 7 hides once no bananas remain.
    /// </summary>
    public void TakeBanana()
    {
        if (Banana >= 1)
        {
            Banana = Banana - 1;
            PlayerPrefs.SetInt("Banana", Banana);
            Banana = PlayerPrefs.GetInt("Banana");
            FABanana.text = Banana.ToString();
            GameObject Item = Instantiate(ItemList[7], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Banana == 0)
        {
            ItemImages[7].SetActive(false);
        }
        else
        {
            ItemImages[7].SetActive(true);
        }
    }

    /// <summary>
    /// Adds the amount to FizzyLoca, saves it under "FizzyLoca", relabels FAFizzyLoca and shows
    /// slot 8.
    /// </summary>
    public void addFizzyLoca(int FizzyLocatoadd)
    {
        FizzyLoca = FizzyLoca + FizzyLocatoadd;
        PlayerPrefs.SetInt("FizzyLoca", FizzyLoca);
        FizzyLoca = PlayerPrefs.GetInt("FizzyLoca");
        FAFizzyLoca.text = FizzyLoca.ToString();
        ItemImages[8].SetActive(true);
    }
    /// <summary>
    /// Takes one FizzyLoca when at least one is stored: it decrements, saves, spawns ItemList[3] at
    /// the player and hands it to UI_Inventory. Slot 8 is then shown or hidden by the new count.
    /// </summary>
    public void TakeFizzyLoca()
    {
        if (FizzyLoca >= 1)
        {
            FizzyLoca = FizzyLoca - 1;
            PlayerPrefs.SetInt("FizzyLoca", FizzyLoca);
            FizzyLoca = PlayerPrefs.GetInt("FizzyLoca");
            FAFizzyLoca.text = FizzyLoca.ToString();
            GameObject Item = Instantiate(ItemList[3], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();

        }
        if (FizzyLoca == 0)
        {
            ItemImages[8].SetActive(false);
        }
        else
        {
            ItemImages[8].SetActive(true);
        }
    }
    /// <summary>
    /// Adds the amount to TunaFish, saves it under "TunaFish", relabels FATunaFish and shows slot
    /// 9, the last food slot.
    /// </summary>
    public void addTunaFish(int TunaFishtoadd)
    {
        TunaFish = TunaFish + TunaFishtoadd;
        PlayerPrefs.SetInt("TunaFish", TunaFish);
        TunaFish = PlayerPrefs.GetInt("TunaFish");
        FATunaFish.text = TunaFish.ToString();
        ItemImages[9].SetActive(true);
    }
    /// <summary>
    /// Takes one tuna fish if the count is positive, giving the player ItemList[6]. Slot 9 hides
    /// when the count reaches 0.
    /// </summary>
    public void TakeTunaFish()
    {
        if (TunaFish >= 1)
        {
            TunaFish = TunaFish - 1;
            PlayerPrefs.SetInt("TunaFish", TunaFish);
            TunaFish = PlayerPrefs.GetInt("TunaFish");
            FATunaFish.text = TunaFish.ToString();
            GameObject Item = Instantiate(ItemList[6], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (TunaFish == 0)
        {
            ItemImages[9].SetActive(false);
        }
        else
        {
            ItemImages[9].SetActive(true);
        }
    }
    #endregion
    #region OtherItemsCode
    //EmptyBottle//
    public void addEmptybottle(int Emptybottletoadd)
    {
        // addEmptybottle adds the amount, saves it under "Emptybottle", updates FAEmptybottle and
        // shows slot 10.
        Emptybottle = Emptybottle + Emptybottletoadd;
        PlayerPrefs.SetInt("Emptybottle", Emptybottle);
        Emptybottle = PlayerPrefs.GetInt("Emptybottle");
        FAEmptybottle.text = Emptybottle.ToString();
        ItemImages[10].SetActive(true);
    }
    /// <summary>
    /// Takes one empty bottle from a positive count and spawns ItemList[1] at the player for
    /// pickup. Slot 10 follows the new count, for example 1 becomes 0 and the icon hides.
    /// </summary>
    public void TakeEmptybottle()
    {
        if (Emptybottle >= 1)
        {
            Emptybottle = Emptybottle - 1;
            PlayerPrefs.SetInt("Emptybottle", Emptybottle);
            Emptybottle = PlayerPrefs.GetInt("Emptybottle");
            FAEmptybottle.text = Emptybottle.ToString();
            GameObject Item = Instantiate(ItemList[1], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Emptybottle == 0)
        {
            ItemImages[10].SetActive(false);
        }
        else
        {
            ItemImages[10].SetActive(true);
        }
    }
    //Clatywater//
    public void addClatywater(int Clatywatertoadd)
    {
        // addClatywater adds the amount under "Clatywater", relabels FAClatywater and shows slot
        // 11.
        Clatywater = Clatywater + Clatywatertoadd;
        PlayerPrefs.SetInt("Clatywater", Clatywater);
        Clatywater = PlayerPrefs.GetInt("Clatywater");
        FAClatywater.text = Clatywater.ToString();
        ItemImages[11].SetActive(true);
    }
    /// <summary>
    /// Takes one Clatywater if any remain, spawning ItemList[2] into the inventory. Slot 11 hides
    /// at 0.
    /// </summary>
    public void TakeClatywater()
    {
        if (Clatywater >= 1)
        {
            Clatywater = Clatywater - 1;
            PlayerPrefs.SetInt("Clatywater", Clatywater);
            Clatywater = PlayerPrefs.GetInt("Clatywater");
            FAClatywater.text = Clatywater.ToString();
            GameObject Item = Instantiate(ItemList[2], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Clatywater == 0)
        {
            ItemImages[11].SetActive(false);
        }
        else
        {
            ItemImages[11].SetActive(true);
        }
    }
    //MedKit//
    public void addMedkit(int Medkittoadd)
    {
        // addMedkit adds the amount, saves it under "Medkit", refreshes FAMedkit and shows slot
        // 12.
        Medkit = Medkit + Medkittoadd;
        PlayerPrefs.SetInt("Medkit", Medkit);
        Medkit = PlayerPrefs.GetInt("Medkit");
        FAMedkit.text = Medkit.ToString();
        ItemImages[12].SetActive(true);
    }
    /// <summary>
    /// Takes one medkit from a count of 1 or more, giving the player ItemList[18]. Slot 12 is then
    /// updated from the remaining count.
    /// </summary>
    public void TakeMedkit()
    {
        if (Medkit >= 1)
        {
            Medkit = Medkit - 1;
            PlayerPrefs.SetInt("Medkit", Medkit);
            Medkit = PlayerPrefs.GetInt("Medkit");
            FAMedkit.text = Medkit.ToString();
            GameObject Item = Instantiate(ItemList[18], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Medkit == 0)
        {
            ItemImages[12].SetActive(false);
        }
        else
        {
            ItemImages[12].SetActive(true);
        }
    }
    //Cloth//
    public void addCloth(int Clothtoadd)
    {
        // addCloth adds the amount to Cloth under "Cloth", relabels FACloth and shows slot 13.
        Cloth = Cloth + Clothtoadd;
        PlayerPrefs.SetInt("Cloth", Cloth);
        Cloth = PlayerPrefs.GetInt("Cloth");
        FACloth.text = Cloth.ToString();
        ItemImages[13].SetActive(true);
    }
    /// <summary>
    /// Takes one cloth when available: it saves the lower count and spawns ItemList[13] at the
    /// player. Here the ItemList index and the icon slot happen to share the number 13.
    /// </summary>
    public void TakeCloth()
    {
        if (Cloth >= 1)
        {
            Cloth = Cloth - 1;
            PlayerPrefs.SetInt("Cloth", Cloth);
            Cloth = PlayerPrefs.GetInt("Cloth");
            FACloth.text = Cloth.ToString();
            GameObject Item = Instantiate(ItemList[13], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Cloth == 0)
        {
            ItemImages[13].SetActive(false);
        }
        else
        {
            ItemImages[13].SetActive(true);
        }
    }
    //Biofuels//
    public void addBiofuels(int Biofuelstoadd)
    {
        // addBiofuels adds the amount, saves it under "Biofuels", updates FABiofuels and shows
        // slot 14.
        Biofuels = Biofuels + Biofuelstoadd;
        PlayerPrefs.SetInt("Biofuels", Biofuels);
        Biofuels = PlayerPrefs.GetInt("Biofuels");
        FABiofuels.text = Biofuels.ToString();
        ItemImages[14].SetActive(true);
    }
    /// <summary>
    /// Takes one biofuel from a positive count, spawning ItemList[16] for PickupItem and refreshing
    /// the inventory UI. Slot 14 hides at 0.
    /// </summary>
    public void TakeBiofuels()
    {
        if (Biofuels >= 1)
        {
            Biofuels = Biofuels - 1;
            PlayerPrefs.SetInt("Biofuels", Biofuels);
            Biofuels = PlayerPrefs.GetInt("Biofuels");
            FABiofuels.text = Biofuels.ToString();
            GameObject Item = Instantiate(ItemList[16], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Biofuels == 0)
        {
            ItemImages[14].SetActive(false);
        }
        else
        {
            ItemImages[14].SetActive(true);
        }
    }
    //Sticktrap//
    public void addSticktrap(int Sticktraptoadd)
    {
        // addSticktrap adds the amount under "Sticktrap", relabels FASticktrap and shows slot 15.
        Sticktrap = Sticktrap + Sticktraptoadd;
        PlayerPrefs.SetInt("Sticktrap", Sticktrap);
        Sticktrap = PlayerPrefs.GetInt("Sticktrap");
        FASticktrap.text = Sticktrap.ToString();
        ItemImages[15].SetActive(true);
    }
    /// <summary>
    /// Takes one stick trap if the count is at least 1, giving the player ItemList[19]. Slot 15
    /// follows the new count.
    /// </summary>
    public void TakeSticktrap()
    {
        if (Sticktrap >= 1)
        {
            Sticktrap = Sticktrap - 1;
            PlayerPrefs.SetInt("Sticktrap", Sticktrap);
            Sticktrap = PlayerPrefs.GetInt("Sticktrap");
            FASticktrap.text = Sticktrap.ToString();
            GameObject Item = Instantiate(ItemList[19], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Sticktrap == 0)
        {
            ItemImages[15].SetActive(false);
        }
        else
        {
            ItemImages[15].SetActive(true);
        }
    }
    //Greenleafs//
    public void addGreenleafs(int Greenleafstoadd)
    {
        // addGreenleafs adds the amount, saves it under "Greenleafs", updates FAGreenleafs and
        // shows slot 16.
        Greenleafs = Greenleafs + Greenleafstoadd;
        PlayerPrefs.SetInt("Greenleafs", Greenleafs);
        Greenleafs = PlayerPrefs.GetInt("Greenleafs");
        FAGreenleafs.text = Greenleafs.ToString();
        ItemImages[16].SetActive(true);
    }
    /// <summary>
    /// Takes one green leaf from a positive count and spawns ItemList[15] at the player. Slot 16
    /// hides once the count is 0.
    /// </summary>
    public void TakeGreenleafs()
    {
        if (Greenleafs >= 1)
        {
            Greenleafs = Greenleafs - 1;
            PlayerPrefs.SetInt("Greenleafs", Greenleafs);
            Greenleafs = PlayerPrefs.GetInt("Greenleafs");
            FAGreenleafs.text = Greenleafs.ToString();
            GameObject Item = Instantiate(ItemList[15], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Greenleafs == 0)
        {
            ItemImages[16].SetActive(false);
        }
        else
        {
            ItemImages[16].SetActive(true);
        }
    }
    //Sanimalfat//
    public void addSanimalfat(int Sanimalfattoadd)
    {
        // addSanimalfat adds the amount under "Sanimalfat", relabels FASanimalfat and shows slot
        // 17.
        Sanimalfat = Sanimalfat + Sanimalfattoadd;
        PlayerPrefs.SetInt("Sanimalfat", Sanimalfat);
        Sanimalfat = PlayerPrefs.GetInt("Sanimalfat");
        FASanimalfat.text = Sanimalfat.ToString();
        ItemImages[17].SetActive(true);
    }
    /// <summary>
    /// Takes one Sanimalfat when any is stored, handing a copy of ItemList[17] to UI_Inventory.
    /// Slot 17 is then set from the new count.
    /// </summary>
    public void TakeSanimalfat()
    {
        if (Sanimalfat >= 1)
        {
            Sanimalfat = Sanimalfat - 1;
            PlayerPrefs.SetInt("Sanimalfat", Sanimalfat);
            Sanimalfat = PlayerPrefs.GetInt("Sanimalfat");
            FASanimalfat.text = Sanimalfat.ToString();
            GameObject Item = Instantiate(ItemList[17], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Sanimalfat == 0)
        {
            ItemImages[17].SetActive(false);
        }
        else
        {
            ItemImages[17].SetActive(true);
        }
    }
    //Splank//
    public void addSplank(int Splanktoadd)
    {
        // addSplank adds the amount, saves it under "Splank", refreshes FASplank and shows slot
        // 18.
        Splank = Splank + Splanktoadd;
        PlayerPrefs.SetInt("Splank", Splank);
        Splank = PlayerPrefs.GetInt("Splank");
        FASplank.text = Splank.ToString();
        ItemImages[18].SetActive(true);
    }
    /// <summary>
    /// Takes one Splank from a count of 1 or more and spawns ItemList[14] for pickup. Slot 18 hides
    /// at 0.
    /// </summary>
    public void TakeSplank()
    {
        if (Splank >= 1)
        {
            Splank = Splank - 1;
            PlayerPrefs.SetInt("Splank", Splank);
            Splank = PlayerPrefs.GetInt("Splank");
            FASplank.text = Splank.ToString();
            GameObject Item = Instantiate(ItemList[14], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Splank == 0)
        {
            ItemImages[18].SetActive(false);
        }
        else
        {
            ItemImages[18].SetActive(true);
        }
    }
    //Slog//
    public void addSlog(int Slogtoadd)
    {
        // addSlog adds the amount under "Slog", updates FASlog and shows slot 19.
        Slog = Slog + Slogtoadd;
        PlayerPrefs.SetInt("Slog", Slog);
        Slog = PlayerPrefs.GetInt("Slog");
        FASlog.text = Slog.ToString();
        ItemImages[19].SetActive(true);
    }
    /// <summary>
    /// Takes one Slog when available, giving the player ItemList[12]. Slot 19 hides when the count
    /// drops to 0.
    /// </summary>
    public void TakeSlog()
    {
        if (Slog >= 1)
        {
            Slog = Slog - 1;
            PlayerPrefs.SetInt("Slog", Slog);
            Slog = PlayerPrefs.GetInt("Slog");
            FASlog.text = Slog.ToString();
            GameObject Item = Instantiate(ItemList[12], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Slog == 0)
        {
            ItemImages[19].SetActive(false);
        }
        else
        {
            ItemImages[19].SetActive(true);
        }
    }
    //Spot//
    public void addSpot(int Spottoadd)
    {
        // addSpot adds the amount, saves it under "Spot", relabels FASpot and shows slot 20.
        Spot = Spot + Spottoadd;
        PlayerPrefs.SetInt("Spot", Spot);
        Spot = PlayerPrefs.GetInt("Spot");
        FASpot.text = Spot.ToString();
        ItemImages[20].SetActive(true);
    }
    /// <summary>
    /// Takes one Spot from a positive count and spawns ItemList[20] at the player. Slot 20 then
    /// matches the remaining count.
    /// </summary>
    public void TakeSpot()
    {
        if (Spot >= 1)
        {
            Spot = Spot - 1;
            PlayerPrefs.SetInt("Spot", Spot);
            Spot = PlayerPrefs.GetInt("Spot");
            FASpot.text = Spot.ToString();
            GameObject Item = Instantiate(ItemList[20], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Spot == 0)
        {
            ItemImages[20].SetActive(false);
        }
        else
        {
            ItemImages[20].SetActive(true);
        }
    }
    //Sbowdrillog//
    public void addSbowdrill(int Sbowdrilltoadd)
    {
        // addSbowdrill adds the amount under "Sbowdrill" but writes the result to FASbowdrillog,
        // then shows slot 21.
        Sbowdrill = Sbowdrill + Sbowdrilltoadd;
        PlayerPrefs.SetInt("Sbowdrill", Sbowdrill);
        Sbowdrill = PlayerPrefs.GetInt("Sbowdrill");
        FASbowdrillog.text = Sbowdrill.ToString();
        ItemImages[21].SetActive(true);
    }
    /// <summary>
    /// Takes one Sbowdrill if any remain, spawning ItemList[21] into the inventory and relabelling
    /// FASbowdrillog. Slot 21 hides at 0.
    /// </summary>
    public void TakeSbowdrill()
    {
        if (Sbowdrill >= 1)
        {
            Sbowdrill = Sbowdrill - 1;
            PlayerPrefs.SetInt("Sbowdrill", Sbowdrill);
            Sbowdrill = PlayerPrefs.GetInt("Sbowdrill");
            FASbowdrillog.text = Sbowdrill.ToString();
            GameObject Item = Instantiate(ItemList[21], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Sbowdrill == 0)
        {
            ItemImages[21].SetActive(false);
        }
        else
        {
            ItemImages[21].SetActive(true);
        }
    }
    //Scharcoal//
    public void addScharcoal(int Scharcoaltoadd)
    {
        // addScharcoal adds the amount, saves it under "Scharcoal", relabels FAScharcoal and shows
        // slot 22.
        Scharcoal = Scharcoal + Scharcoaltoadd;
        PlayerPrefs.SetInt("Scharcoal", Scharcoal);
        Scharcoal = PlayerPrefs.GetInt("Scharcoal");
        FAScharcoal.text = Scharcoal.ToString();
        ItemImages[22].SetActive(true);
    }
    /// <summary>
    /// Takes one Scharcoal from a positive count, spawning ItemList[36] for pickup. This index is
    /// far from its slot, 22, because the two numberings are independent.
    /// </summary>
    public void TakeScharcoal()
    {
        if (Scharcoal >= 1)
        {
            Scharcoal = Scharcoal - 1;
            PlayerPrefs.SetInt("Scharcoal", Scharcoal);
            Scharcoal = PlayerPrefs.GetInt("Scharcoal");
            FAScharcoal.text = Scharcoal.ToString();
            GameObject Item = Instantiate(ItemList[36], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Scharcoal == 0)
        {
            ItemImages[22].SetActive(false);
        }
        else
        {
            ItemImages[22].SetActive(true);
        }
    }
    //Ssulfersack//
    public void addSsulfersack(int Ssulfersacktoadd)
    {
        // addSsulfersack adds the amount under "Ssulfersack", updates FASsulfersack and shows slot
        // 23.
        Ssulfersack = Ssulfersack + Ssulfersacktoadd;
        PlayerPrefs.SetInt("Ssulfersack", Ssulfersack);
        Ssulfersack = PlayerPrefs.GetInt("Ssulfersack");
        FASsulfersack.text = Ssulfersack.ToString();
        ItemImages[23].SetActive(true);
    }
    /// <summary>
    /// Takes one Ssulfersack when at least one is stored, giving the player ItemList[22]. Slot 23
    /// hides at 0.
    /// </summary>
    public void TakeSsulfersack()
    {
        if (Ssulfersack >= 1)
        {
            Ssulfersack = Ssulfersack - 1;
            PlayerPrefs.SetInt("Ssulfersack", Ssulfersack);
            Ssulfersack = PlayerPrefs.GetInt("Ssulfersack");
            FASsulfersack.text = Ssulfersack.ToString();
            GameObject Item = Instantiate(ItemList[22], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Ssulfersack == 0)
        {
            ItemImages[23].SetActive(false);
        }
        else
        {
            ItemImages[23].SetActive(true);
        }
    }
    //Sgunpowdersack //
    public void addSgunpowdersack(int Sgunpowdersacktoadd)
    {
        // addSgunpowdersack adds the amount, saves it under "Sgunpowdersack", relabels
        // FASgunpowdersack and shows slot 24.
        Sgunpowdersack = Sgunpowdersack + Sgunpowdersacktoadd;
        PlayerPrefs.SetInt("Sgunpowdersack", Sgunpowdersack);
        Sgunpowdersack = PlayerPrefs.GetInt("Sgunpowdersack");
        FASgunpowdersack.text = Sgunpowdersack.ToString();
        ItemImages[24].SetActive(true);
    }
    /// <summary>
    /// Takes one Sgunpowdersack from a positive count and spawns ItemList[23] at the player. Slot
    /// 24 follows the new count.
    /// </summary>
    public void TakeSgunpowdersack()
    {
        if (Sgunpowdersack >= 1)
        {
            Sgunpowdersack = Sgunpowdersack - 1;
            PlayerPrefs.SetInt("Sgunpowdersack", Sgunpowdersack);
            Sgunpowdersack = PlayerPrefs.GetInt("Sgunpowdersack");
            FASgunpowdersack.text = Sgunpowdersack.ToString();
            GameObject Item = Instantiate(ItemList[23], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Sgunpowdersack == 0)
        {
            ItemImages[24].SetActive(false);
        }
        else
        {
            ItemImages[24].SetActive(true);
        }
    }
    //MinedRock//
    public void addMinedRock(int MinedRocktoadd)
    {
        // addMinedRock adds the amount under "MinedRock", updates FAMinedRock and shows slot 25.
        MinedRock = MinedRock + MinedRocktoadd;
        PlayerPrefs.SetInt("MinedRock", MinedRock);
        MinedRock = PlayerPrefs.GetInt("MinedRock");
        FAMinedRock.text = MinedRock.ToString();
        ItemImages[25].SetActive(true);
    }
    /// <summary>
    /// Takes one mined rock if the count is 1 or more, handing ItemList[33] to UI_Inventory. Slot
    /// 25 hides when none are left.
    /// </summary>
    public void TakeMinedRock()
    {
        if (MinedRock >= 1)
        {
            MinedRock = MinedRock - 1;
            PlayerPrefs.SetInt("MinedRock", MinedRock);
            MinedRock = PlayerPrefs.GetInt("MinedRock");
            FAMinedRock.text = MinedRock.ToString();
            GameObject Item = Instantiate(ItemList[33], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (MinedRock == 0)
        {
            ItemImages[25].SetActive(false);
        }
        else
        {
            ItemImages[25].SetActive(true);
        }
    }
    //SulferOre//
    public void addSulferOre(int SulferOretoadd)
    {
        // addSulferOre adds the amount, saves it under "SulferOre", refreshes FASulferOre and
        // shows slot 26.
        SulferOre = SulferOre + SulferOretoadd;
        PlayerPrefs.SetInt("SulferOre", SulferOre);
        SulferOre = PlayerPrefs.GetInt("SulferOre");
        FASulferOre.text = SulferOre.ToString();
        ItemImages[26].SetActive(true);
    }
    /// <summary>
    /// Takes one SulferOre from a positive count, spawning ItemList[34] for pickup. Slot 26 hides
    /// at 0.
    /// </summary>
    public void TakeSulferOre()
    {
        if (SulferOre >= 1)
        {
            SulferOre = SulferOre - 1;
            PlayerPrefs.SetInt("SulferOre", SulferOre);
            SulferOre = PlayerPrefs.GetInt("SulferOre");
            FASulferOre.text = SulferOre.ToString();
            GameObject Item = Instantiate(ItemList[34], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (SulferOre == 0)
        {
            ItemImages[26].SetActive(false);
        }
        else
        {
            ItemImages[26].SetActive(true);
        }
    }
    //MetalOre//
    public void addMetalOre(int MetalOretoadd)
    {
        // addMetalOre adds the amount under "MetalOre", relabels FAMetalOre and shows slot 27.
        MetalOre = MetalOre + MetalOretoadd;
        PlayerPrefs.SetInt("MetalOre", MetalOre);
        MetalOre = PlayerPrefs.GetInt("MetalOre");
        FAMetalOre.text = MetalOre.ToString();
        ItemImages[27].SetActive(true);
    }
    /// <summary>
    /// Takes one metal ore when available and spawns ItemList[35] at the player. Slot 27 is then
    /// set from the remaining count.
    /// </summary>
    public void TakeMetalOre()
    {
        if (MetalOre >= 1)
        {
            MetalOre = MetalOre - 1;
            PlayerPrefs.SetInt("MetalOre", MetalOre);
            MetalOre = PlayerPrefs.GetInt("MetalOre");
            FAMetalOre.text = MetalOre.ToString();
            GameObject Item = Instantiate(ItemList[35], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (MetalOre == 0)
        {
            ItemImages[27].SetActive(false);
        }
        else
        {
            ItemImages[27].SetActive(true);
        }
    }
    //Metal//
    public void addMetal(int Metaltoadd)
    {
        // addMetal adds the amount, saves it under "Metal", updates FAMetal and shows slot 28.
        Metal = Metal + Metaltoadd;
        PlayerPrefs.SetInt("Metal", Metal);
        Metal = PlayerPrefs.GetInt("Metal");
        FAMetal.text = Metal.ToString();
        ItemImages[28].SetActive(true);
    }
    /// <summary>
    /// Takes one metal from a count of 1 or more, giving the player ItemList[37]. Slot 28, the last
    /// mining slot, hides at 0.
    /// </summary>
    public void TakeMetal()
    {
        if (Metal >= 1)
        {
            Metal = Metal - 1;
            PlayerPrefs.SetInt("Metal", Metal);
            Metal = PlayerPrefs.GetInt("Metal");
            FAMetal.text = Metal.ToString();
            GameObject Item = Instantiate(ItemList[37], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Metal == 0)
        {
            ItemImages[28].SetActive(false);
        }
        else
        {
            ItemImages[28].SetActive(true);
        }
    }
    //MetalAxe//
    public void addMetalAxe(int MetalAxetoadd)
    {
        // addMetalAxe adds the amount under "MetalAxe", relabels FAMetalAxe and shows slot 29.
        MetalAxe = MetalAxe + MetalAxetoadd;
        PlayerPrefs.SetInt("MetalAxe", MetalAxe);
        MetalAxe = PlayerPrefs.GetInt("MetalAxe");
        FAMetalAxe.text = MetalAxe.ToString();
        ItemImages[29].SetActive(true);
    }
    /// <summary>
    /// Takes one metal axe when stored, spawning ItemList[38] at the player and refreshing the
    /// inventory UI. Slot 29 hides at 0.
    /// </summary>
    public void TakeMetalAxe()
    {
        if (MetalAxe >= 1)
        {
            MetalAxe = MetalAxe - 1;
            PlayerPrefs.SetInt("MetalAxe", MetalAxe);
            MetalAxe = PlayerPrefs.GetInt("MetalAxe");
            FAMetalAxe.text = MetalAxe.ToString();
            GameObject Item = Instantiate(ItemList[38], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (MetalAxe == 0)
        {
            ItemImages[29].SetActive(false);
        }
        else
        {
            ItemImages[29].SetActive(true);
        }
    }
    //StoneHatchet//
    public void addStoneHatchet(int StoneHatchettoadd)
    {
        // addStoneHatchet adds the amount, saves it under "StoneHatchet", updates FAStoneHatchet
        // and shows slot 30.
        StoneHatchet = StoneHatchet + StoneHatchettoadd;
        PlayerPrefs.SetInt("StoneHatchet", StoneHatchet);
        StoneHatchet = PlayerPrefs.GetInt("StoneHatchet");
        FAStoneHatchet.text = StoneHatchet.ToString();
        ItemImages[30].SetActive(true);
    }
    /// <summary>
    /// Takes one stone hatchet from a positive count and spawns ItemList[40] for pickup. Slot 30
    /// follows the new count.
    /// </summary>
    public void TakeStoneHatchet()
    {
        if (StoneHatchet >= 1)
        {
            StoneHatchet = StoneHatchet - 1;
            PlayerPrefs.SetInt("StoneHatchet", StoneHatchet);
            StoneHatchet = PlayerPrefs.GetInt("StoneHatchet");
            FAStoneHatchet.text = StoneHatchet.ToString();
            GameObject Item = Instantiate(ItemList[40], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (StoneHatchet == 0)
        {
            ItemImages[30].SetActive(false);
        }
        else
        {
            ItemImages[30].SetActive(true);
        }
    }
    //Machete//
    public void addMachete(int Machetetoadd)
    {
        // addMachete adds the amount under "Machete", relabels FAMachete and shows slot 31.
        Machete = Machete + Machetetoadd;
        PlayerPrefs.SetInt("Machete", Machete);
        Machete = PlayerPrefs.GetInt("Machete");
        FAMachete.text = Machete.ToString();
        ItemImages[31].SetActive(true);
    }
    /// <summary>
    /// Takes one machete if any remain, giving the player ItemList[41]. Slot 31 hides when the
    /// count reaches 0.
    /// </summary>
    public void TakeMachete()
    {
        if (Machete >= 1)
        {
            Machete = Machete - 1;
            PlayerPrefs.SetInt("Machete", Machete);
            Machete = PlayerPrefs.GetInt("Machete");
            FAMachete.text = Machete.ToString();
            GameObject Item = Instantiate(ItemList[41], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Machete == 0)
        {
            ItemImages[31].SetActive(false);
        }
        else
        {
            ItemImages[31].SetActive(true);
        }
    }
    //Pickaxe//
    public void addPickaxe(int Pickaxetoadd)
    {
        // addPickaxe adds the amount, saves it under "Pickaxe", refreshes FAPickaxe and shows slot
        // 32.
        Pickaxe = Pickaxe + Pickaxetoadd;
        PlayerPrefs.SetInt("Pickaxe", Pickaxe);
        Pickaxe = PlayerPrefs.GetInt("Pickaxe");
        FAPickaxe.text = Pickaxe.ToString();
        ItemImages[32].SetActive(true);
    }
    /// <summary>
    /// Takes one pickaxe from a count of 1 or more, spawning ItemList[42] at the player. Slot 32
    /// hides at 0.
    /// </summary>
    public void TakePickaxe()
    {
        if (Pickaxe >= 1)
        {
            Pickaxe = Pickaxe - 1;
            PlayerPrefs.SetInt("Pickaxe", Pickaxe);
            Pickaxe = PlayerPrefs.GetInt("Pickaxe");
            FAPickaxe.text = Pickaxe.ToString();
            GameObject Item = Instantiate(ItemList[42], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Pickaxe == 0)
        {
            ItemImages[32].SetActive(false);
        }
        else
        {
            ItemImages[32].SetActive(true);
        }
    }
    //FireTorch//

    public void addFireTorch(int FireTorchtoadd)
    {
        // addFireTorch adds the amount under "FireTorch", updates FAFireTorch and shows slot 33.
        FireTorch = FireTorch + FireTorchtoadd;
        PlayerPrefs.SetInt("FireTorch", FireTorch);
        FireTorch = PlayerPrefs.GetInt("FireTorch");
        FAFireTorch.text = FireTorch.ToString();
        ItemImages[33].SetActive(true);
    }
    /// <summary>
    /// Takes one fire torch when available and hands a copy of ItemList[43] to UI_Inventory. Slot
    /// 33 then matches the remaining count.
    /// </summary>
    public void TakeFireTorch()
    {
        if (FireTorch >= 1)
        {
            FireTorch = FireTorch - 1;
            PlayerPrefs.SetInt("FireTorch", FireTorch);
            FireTorch = PlayerPrefs.GetInt("FireTorch");
            FAFireTorch.text = FireTorch.ToString();
            GameObject Item = Instantiate(ItemList[43], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (FireTorch == 0)
        {
            ItemImages[33].SetActive(false);
        }
        else
        {
            ItemImages[33].SetActive(true);
        }
    }
    //Hammer//

    public void addHammer(int Hammertoadd)
    {
        // addHammer adds the amount, saves it under "Hammer", relabels FAHammer and shows slot 34.
        Hammer = Hammer + Hammertoadd;
        PlayerPrefs.SetInt("Hammer", Hammer);
        Hammer = PlayerPrefs.GetInt("Hammer");
        FAHammer.text = Hammer.ToString();
        ItemImages[34].SetActive(true);
    }
    /// <summary>
    /// Takes one hammer from a positive count, spawning ItemList[44] for pickup. Slot 34 hides at
    /// 0.
    /// </summary>
    public void TakeHammer()
    {
        if (Hammer >= 1)
        {
            Hammer = Hammer - 1;
            PlayerPrefs.SetInt("Hammer", Hammer);
            Hammer = PlayerPrefs.GetInt("Hammer");
            FAHammer.text = Hammer.ToString();
            GameObject Item = Instantiate(ItemList[44], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Hammer == 0)
        {
            ItemImages[34].SetActive(false);
        }
        else
        {
            ItemImages[34].SetActive(true);
        }
    }
    //FishingRod//
    public void addFishingRod(int FishingRodtoadd)
    {
        // addFishingRod adds the amount under "FishingRod", updates FAFishingRod and shows slot
        // 35.
        FishingRod = FishingRod + FishingRodtoadd;
        PlayerPrefs.SetInt("FishingRod", FishingRod);
        FishingRod = PlayerPrefs.GetInt("FishingRod");
        FAFishingRod.text = FishingRod.ToString();
        ItemImages[35].SetActive(true);
    }
    /// <summary>
    /// Takes one fishing rod if the count is at least 1, giving the player ItemList[45]. Slot 35
    /// hides once none are left.
    /// </summary>
    public void TakeFishingRod()
    {
        if (FishingRod >= 1)
        {
            FishingRod = FishingRod - 1;
            PlayerPrefs.SetInt("FishingRod", FishingRod);
            FishingRod = PlayerPrefs.GetInt("FishingRod");
            FAFishingRod.text = FishingRod.ToString();
            GameObject Item = Instantiate(ItemList[45], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (FishingRod == 0)
        {
            ItemImages[35].SetActive(false);
        }
        else
        {
            ItemImages[35].SetActive(true);
        }
    }
    //WeaponsCode//
    //woodclub//

    public void addwoodclub(int woodclubtoadd)
    {
        // addwoodclub adds the amount, saves it under "woodclub", relabels FaWoodclub and shows
        // slot 36, the first weapon slot.
        woodclub = woodclub + woodclubtoadd;
        PlayerPrefs.SetInt("woodclub", woodclub);
        woodclub = PlayerPrefs.GetInt("woodclub");
        FaWoodclub.text = woodclub.ToString();
        ItemImages[36].SetActive(true);
    }
    /// <summary>
    /// Takes one wood club from a positive count and spawns ItemList[46] at the player. Slot 36
    /// follows the new count.
    /// </summary>
    public void Takewoodclub()
    {
        if (woodclub >= 1)
        {
            woodclub = woodclub - 1;
            PlayerPrefs.SetInt("woodclub", woodclub);
            woodclub = PlayerPrefs.GetInt("woodclub");
            FaWoodclub.text = woodclub.ToString();
            GameObject Item = Instantiate(ItemList[46], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (woodclub == 0)
        {
            ItemImages[36].SetActive(false);
        }
        else
        {
            ItemImages[36].SetActive(true);
        }
    }
    //woodspikedclub//

    public void addwoodspikedclub(int woodspikedclubtoadd)
    {
        // addwoodspikedclub adds the amount under "woodspikedclub", updates Fawoodspikedclub and
        // shows slot 37.
        woodspikedclub = woodspikedclub + woodspikedclubtoadd;
        PlayerPrefs.SetInt("woodspikedclub", woodspikedclub);
        woodspikedclub = PlayerPrefs.GetInt("woodspikedclub");
        Fawoodspikedclub.text = woodspikedclub.ToString();
        ItemImages[37].SetActive(true);
    }
    /// <summary>
    /// Takes one spiked wood club when stored, spawning ItemList[47] for pickup. Slot 37 hides at
    /// 0.
    /// </summary>
    public void Takewoodspikedclub()
    {
        if (woodspikedclub >= 1)
        {
            woodspikedclub = woodspikedclub - 1;
            PlayerPrefs.SetInt("woodspikedclub", woodspikedclub);
            woodspikedclub = PlayerPrefs.GetInt("woodspikedclub");
            Fawoodspikedclub.text = woodspikedclub.ToString();
            GameObject Item = Instantiate(ItemList[47], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (woodspikedclub == 0)
        {
            ItemImages[37].SetActive(false);
        }
        else
        {
            ItemImages[37].SetActive(true);
        }
    }
    //woodbow//
    public void addwoodbow(int woodbowtoadd)
    {
        // addwoodbow adds the amount, saves it under "woodbow", refreshes Fawoodbow and shows slot
        // 38.
        woodbow = woodbow + woodbowtoadd;
        PlayerPrefs.SetInt("woodbow", woodbow);
        woodbow = PlayerPrefs.GetInt("woodbow");
        Fawoodbow.text = woodbow.ToString();
        ItemImages[38].SetActive(true);
    }
    /// <summary>
    /// Takes one wood bow from a count of 1 or more, giving the player ItemList[52]. Slot 38 hides
    /// when the count is 0.
    /// </summary>
    public void Takewoodbow()
    {
        if (woodbow >= 1)
        {
            woodbow = woodbow - 1;
            PlayerPrefs.SetInt("woodbow", woodbow);
            woodbow = PlayerPrefs.GetInt("woodbow");
            Fawoodbow.text = woodbow.ToString();
            GameObject Item = Instantiate(ItemList[52], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (woodbow == 0)
        {
            ItemImages[38].SetActive(false);
        }
        else
        {
            ItemImages[38].SetActive(true);
        }
    }
    //woodspear//
    public void addwoodspear(int woodspeartoadd)
    {
        // addwoodspear adds the amount under "woodspear", relabels Fawoodspear and shows slot 39.
        woodspear = woodspear + woodspeartoadd;
        PlayerPrefs.SetInt("woodspear", woodspear);
        woodspear = PlayerPrefs.GetInt("woodspear");
        Fawoodspear.text = woodspear.ToString();
        ItemImages[39].SetActive(true);
    }
    /// <summary>
    /// Takes one wood spear if any remain and spawns ItemList[54] at the player. Slot 39 then
    /// matches the remaining count.
    /// </summary>
    public void Takewoodspear()
    {
        if (woodspear >= 1)
        {
            woodspear = woodspear - 1;
            PlayerPrefs.SetInt("woodspear", woodspear);
            woodspear = PlayerPrefs.GetInt("woodspear");
            Fawoodspear.text = woodspear.ToString();
            GameObject Item = Instantiate(ItemList[54], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (woodspear == 0)
        {
            ItemImages[39].SetActive(false);
        }
        else
        {
            ItemImages[39].SetActive(true);
        }
    }
    //crossbow//
    public void addcrossbow(int crossbowtoadd)
    {
        // addcrossbow adds the amount, saves it under "crossbow", updates Facrossbow and shows
        // slot 40.
        crossbow = crossbow + crossbowtoadd;
        PlayerPrefs.SetInt("crossbow", crossbow);
        crossbow = PlayerPrefs.GetInt("crossbow");
        Facrossbow.text = crossbow.ToString();
        ItemImages[40].SetActive(true);
    }
    /// <summary>
    /// Takes one crossbow from a positive count, handing a copy of ItemList[53] to UI_Inventory.
    /// Slot 40 hides at 0.
    /// </summary>
    public void Takecrossbow()
    {
        if (crossbow >= 1)
        {
            crossbow = crossbow - 1;
            PlayerPrefs.SetInt("crossbow", crossbow);
            crossbow = PlayerPrefs.GetInt("crossbow");
            Facrossbow.text = crossbow.ToString();
            GameObject Item = Instantiate(ItemList[53], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (crossbow == 0)
        {
            ItemImages[40].SetActive(false);
        }
        else
        {
            ItemImages[40].SetActive(true);
        }
    }
    //sniperrifle//
    public void addsniperrifle(int sniperrifletoadd)
    {
        // addsniperrifle adds the amount under "sniperrifle", relabels Fasniperifle and shows slot
        // 41.
        sniperrifle = sniperrifle + sniperrifletoadd;
        PlayerPrefs.SetInt("sniperrifle", sniperrifle);
        sniperrifle = PlayerPrefs.GetInt("sniperrifle");
        Fasniperifle.text = sniperrifle.ToString();
        ItemImages[41].SetActive(true);
    }
    /// <summary>
    /// Takes one sniper rifle when available, spawning ItemList[39] for pickup. Slot 41 hides when
    /// none remain.
    /// </summary>
    public void Takesniperrifle()
    {
        if (sniperrifle >= 1)
        {
            sniperrifle = sniperrifle - 1;
            PlayerPrefs.SetInt("sniperrifle", sniperrifle);
            sniperrifle = PlayerPrefs.GetInt("sniperrifle");
            Fasniperifle.text = sniperrifle.ToString();
            GameObject Item = Instantiate(ItemList[39], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (sniperrifle == 0)
        {
            ItemImages[41].SetActive(false);
        }
        else
        {
            ItemImages[41].SetActive(true);
        }
    }
    //pistol//
    public void addpistol(int pistoltoadd)
    {
        // addpistol adds the amount, saves it under "pistol", refreshes Fapistol and shows slot
        // 42.
        pistol = pistol + pistoltoadd;
        PlayerPrefs.SetInt("pistol", pistol);
        pistol = PlayerPrefs.GetInt("pistol");
        Fapistol.text = pistol.ToString();
        ItemImages[42].SetActive(true);
    }
    /// <summary>
    /// Takes one pistol from a count of 1 or more and gives the player ItemList[48]. Slot 42
    /// follows the new count.
    /// </summary>
    public void Takepistol()
    {
        if (pistol >= 1)
        {
            pistol = pistol - 1;
            PlayerPrefs.SetInt("pistol", pistol);
            pistol = PlayerPrefs.GetInt("pistol");
            Fapistol.text = pistol.ToString();
            GameObject Item = Instantiate(ItemList[48], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (pistol == 0)
        {
            ItemImages[42].SetActive(false);
        }
        else
        {
            ItemImages[42].SetActive(true);
        }
    }
    //smg//
    public void addsmg(int smgtoadd)
    {
        // addsmg adds the amount under "smg", updates Fasmg and shows slot 43.
        smg = smg + smgtoadd;
        PlayerPrefs.SetInt("smg", smg);
        smg = PlayerPrefs.GetInt("smg");
        Fasmg.text = smg.ToString();
        ItemImages[43].SetActive(true);
    }
    /// <summary>
    /// Takes one smg if the count is positive, spawning ItemList[49] at the player. Slot 43 hides
    /// at 0.
    /// </summary>
    public void Takesmg()
    {
        if (smg >= 1)
        {
            smg = smg - 1;
            PlayerPrefs.SetInt("smg", smg);
            smg = PlayerPrefs.GetInt("smg");
            Fasmg.text = smg.ToString();
            GameObject Item = Instantiate(ItemList[49], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (smg == 0)
        {
            ItemImages[43].SetActive(false);
        }
        else
        {
            ItemImages[43].SetActive(true);
        }
    }
    //shotgun//
    public void addshotgun(int shotguntoadd)
    {
        // addshotgun adds the amount, saves it under "shotgun", relabels Fashotgun and shows slot
        // 44.
        shotgun = shotgun + shotguntoadd;
        PlayerPrefs.SetInt("shotgun", shotgun);
        shotgun = PlayerPrefs.GetInt("shotgun");
        Fashotgun.text = shotgun.ToString();
        ItemImages[44].SetActive(true);
    }
    /// <summary>
    /// Takes one shotgun when stored, giving the player ItemList[50]. Slot 44 hides once the count
    /// reaches 0.
    /// </summary>
    public void Takeshotgun()
    {
        if (shotgun >= 1)
        {
            shotgun = shotgun - 1;
            PlayerPrefs.SetInt("shotgun", shotgun);
            shotgun = PlayerPrefs.GetInt("shotgun");
            Fashotgun.text = shotgun.ToString();
            GameObject Item = Instantiate(ItemList[50], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (shotgun == 0)
        {
            ItemImages[44].SetActive(false);
        }
        else
        {
            ItemImages[44].SetActive(true);
        }
    }
    //revolver//
    public void addrevolver(int revolvertoadd)
    {
        // addrevolver adds the amount under "revolver", refreshes Farevolver and shows slot 45.
        revolver = revolver + revolvertoadd;
        PlayerPrefs.SetInt("revolver", revolver);
        revolver = PlayerPrefs.GetInt("revolver");
        Farevolver.text = revolver.ToString();
        ItemImages[45].SetActive(true);
    }
    /// <summary>
    /// Takes one revolver from a positive count and spawns ItemList[51] for pickup. Slot 45 then
    /// matches the remaining count.
    /// </summary>
    public void Takerevolver()
    {
        if (revolver >= 1)
        {
            revolver = revolver - 1;
            PlayerPrefs.SetInt("revolver", revolver);
            revolver = PlayerPrefs.GetInt("revolver");
            Farevolver.text = revolver.ToString();
            GameObject Item = Instantiate(ItemList[51], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (revolver == 0)
        {
            ItemImages[45].SetActive(false);
        }
        else
        {
            ItemImages[45].SetActive(true);
        }
    }

    //bbomb//
    public void addbbomb(int bbombtoadd)
    {
        // addbbomb adds the amount, saves it under "bbomb", updates Fabbomb and shows slot 46.
        bbomb = bbomb + bbombtoadd;
        PlayerPrefs.SetInt("bbomb", bbomb);
        bbomb = PlayerPrefs.GetInt("bbomb");
        Fabbomb.text = bbomb.ToString();
        ItemImages[46].SetActive(true);
    }
    /// <summary>
    /// Takes one bbomb if at least one is stored, spawning ItemList[28] at the player. Slot 46
    /// hides at 0.
    /// </summary>
    public void Takebbomb()
    {
        if (bbomb >= 1)
        {
            bbomb = bbomb - 1;
            PlayerPrefs.SetInt("bbomb", bbomb);
            bbomb = PlayerPrefs.GetInt("bbomb");
            Fabbomb.text = bbomb.ToString();
            GameObject Item = Instantiate(ItemList[28], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (bbomb == 0)
        {
            ItemImages[46].SetActive(false);
        }
        else
        {
            ItemImages[46].SetActive(true);
        }
    }
    //grenade//
    public void addgrenade(int grenadetoadd)
    {
        // addgrenade adds the amount under "grenade", relabels Fagrenade and shows slot 47.
        grenade = grenade + grenadetoadd;
        PlayerPrefs.SetInt("grenade", grenade);
        grenade = PlayerPrefs.GetInt("grenade");
        Fagrenade.text = grenade.ToString();
        ItemImages[47].SetActive(true);
    }
    /// <summary>
    /// Takes one grenade from a count of 1 or more, giving the player ItemList[27]. Slot 47 hides
    /// when none are left.
    /// </summary>
    public void Takegrenade()
    {
        if (grenade >= 1)
        {
            grenade = grenade - 1;
            PlayerPrefs.SetInt("grenade", grenade);
            grenade = PlayerPrefs.GetInt("grenade");
            Fagrenade.text = grenade.ToString();
            GameObject Item = Instantiate(ItemList[27], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (grenade == 0)
        {
            ItemImages[47].SetActive(false);
        }
        else
        {
            ItemImages[47].SetActive(true);
        }
    }
    //c4//
    public void addc4(int c4toadd)
    {
        // addc4 adds the amount, saves it under "c4", refreshes Fac4 and shows slot 48, the last
        // weapon slot in the main block.
        c4 = c4 + c4toadd;
        PlayerPrefs.SetInt("c4", c4);
        c4 = PlayerPrefs.GetInt("c4");
        Fac4.text = c4.ToString();
        ItemImages[48].SetActive(true);
    }
    /// <summary>
    /// Takes one c4 when available and spawns ItemList[30] for pickup. Slot 48 follows the new
    /// count.
    /// </summary>
    public void Takec4()
    {
        if (c4 >= 1)
        {
            c4 = c4 - 1;
            PlayerPrefs.SetInt("c4", c4);
            c4 = PlayerPrefs.GetInt("c4");
            Fac4.text = c4.ToString();
            GameObject Item = Instantiate(ItemList[30], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (c4 == 0)
        {
            ItemImages[48].SetActive(false);
        }
        else
        {
            ItemImages[48].SetActive(true);
        }
    }
    //ammowoodbow//
    public void addammowoodbow(int ammowoodbowtoadd)
    {
        // addammowoodbow adds the amount under "ammowoodbow", updates ammoFawoodbow and shows slot
        // 49.
        ammowoodbow = ammowoodbow + ammowoodbowtoadd;
        PlayerPrefs.SetInt("ammowoodbow", ammowoodbow);
        ammowoodbow = PlayerPrefs.GetInt("ammowoodbow");
        ammoFawoodbow.text = ammowoodbow.ToString();
        ItemImages[49].SetActive(true);
    }
    /// <summary>
    /// Takes one unit of wood-bow ammo from a positive count, spawning ItemList[57] at the player.
    /// A single call moves one unit, so a count of 10 needs ten calls to empty, after which slot 49
    /// hides.
    /// </summary>
    public void Takeammowoodbow()
    {
        if (ammowoodbow >= 1)
        {
            ammowoodbow = ammowoodbow - 1;
            PlayerPrefs.SetInt("ammowoodbow", ammowoodbow);
            ammowoodbow = PlayerPrefs.GetInt("ammowoodbow");
            ammoFawoodbow.text = ammowoodbow.ToString();
            GameObject Item = Instantiate(ItemList[57], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (ammowoodbow == 0)
        {
            ItemImages[49].SetActive(false);
        }
        else
        {
            ItemImages[49].SetActive(true);
        }
    }
    //ammocrossbow//
    public void addammocrossbow(int ammocrossbowtoadd)
    {
        // addammocrossbow adds the amount, saves it under "ammocrossbow", relabels ammoFacrossbow
        // and shows slot 50.
        ammocrossbow = ammocrossbow + ammocrossbowtoadd;
        PlayerPrefs.SetInt("ammocrossbow", ammocrossbow);
        ammocrossbow = PlayerPrefs.GetInt("ammocrossbow");
        ammoFacrossbow.text = ammocrossbow.ToString();
        ItemImages[50].SetActive(true);
    }
    /// <summary>
    /// Takes one unit of crossbow ammo if any remain, giving the player ItemList[58]. Slot 50 hides
    /// at 0.
    /// </summary>
    public void Takeammocrossbow()
    {
        if (ammocrossbow >= 1)
        {
            ammocrossbow = ammocrossbow - 1;
            PlayerPrefs.SetInt("ammocrossbow", ammocrossbow);
            ammocrossbow = PlayerPrefs.GetInt("ammocrossbow");
            ammoFacrossbow.text = ammocrossbow.ToString();
            GameObject Item = Instantiate(ItemList[58], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (ammocrossbow == 0)
        {
            ItemImages[50].SetActive(false);
        }
        else
        {
            ItemImages[50].SetActive(true);
        }
    }
    //ammosniperrifle//
    public void addammosniperrifle(int ammosniperrifletoadd)
    {
        // addammosniperrifle adds the amount under "ammosniperrifle", refreshes ammoFasniperifle
        // and shows slot 51.
        ammosniperrifle = ammosniperrifle + ammosniperrifletoadd;
        PlayerPrefs.SetInt("ammosniperrifle", ammosniperrifle);
        ammosniperrifle = PlayerPrefs.GetInt("ammosniperrifle");
        ammoFasniperifle.text = ammosniperrifle.ToString();
        ItemImages[51].SetActive(true);
    }
    /// <summary>
    /// Takes one unit of sniper ammo from a count of 1 or more and spawns ItemList[24] for pickup.
    /// Slot 51 follows the new count.
    /// </summary>
    public void Takeammosniperrifle()
    {
        if (ammosniperrifle >= 1)
        {
            ammosniperrifle = ammosniperrifle - 1;
            PlayerPrefs.SetInt("ammosniperrifle", ammosniperrifle);
            ammosniperrifle = PlayerPrefs.GetInt("ammosniperrifle");
            ammoFasniperifle.text = ammosniperrifle.ToString();
            GameObject Item = Instantiate(ItemList[24], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (ammosniperrifle == 0)
        {
            ItemImages[51].SetActive(false);
        }
        else
        {
            ItemImages[51].SetActive(true);
        }
    }
    //ammopistol//
    public void addammopistol(int ammopistoltoadd)
    {
        // addammopistol adds the amount, saves it under "ammopistol", updates ammoFapistol and
        // shows slot 52.
        ammopistol = ammopistol + ammopistoltoadd;
        PlayerPrefs.SetInt("ammopistol", ammopistol);
        ammopistol = PlayerPrefs.GetInt("ammopistol");
        ammoFapistol.text = ammopistol.ToString();
        ItemImages[52].SetActive(true);
    }
    /// <summary>
    /// Takes one unit of pistol ammo when stored, spawning ItemList[26] at the player. Slot 52
    /// hides at 0.
    /// </summary>
    public void Takeammopistol()
    {
        if (ammopistol >= 1)
        {
            ammopistol = ammopistol - 1;
            PlayerPrefs.SetInt("ammopistol", ammopistol);
            ammopistol = PlayerPrefs.GetInt("ammopistol");
            ammoFapistol.text = ammopistol.ToString();
            GameObject Item = Instantiate(ItemList[26], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (ammopistol == 0)
        {
            ItemImages[52].SetActive(false);
        }
        else
        {
            ItemImages[52].SetActive(true);
        }
    }
    //ammosmg//
    public void addammosmg(int ammosmgtoadd)
    {
        // addammosmg adds the amount under "ammosmg", relabels ammoFasmg and shows slot 53.
        ammosmg = ammosmg + ammosmgtoadd;
        PlayerPrefs.SetInt("ammosmg", ammosmg);
        ammosmg = PlayerPrefs.GetInt("ammosmg");
        ammoFasmg.text = ammosmg.ToString();
        ItemImages[53].SetActive(true);
    }
    /// <summary>
    /// Takes one unit of smg ammo from a positive count, giving the player ItemList[55]. Slot 53
    /// hides once none remain.
    /// </summary>
    public void Takeammosmg()
    {
        if (ammosmg >= 1)
        {
            ammosmg = ammosmg - 1;
            PlayerPrefs.SetInt("ammosmg", ammosmg);
            ammosmg = PlayerPrefs.GetInt("ammosmg");
            ammoFasmg.text = ammosmg.ToString();
            GameObject Item = Instantiate(ItemList[55], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (ammosmg == 0)
        {
            ItemImages[53].SetActive(false);
        }
        else
        {
            ItemImages[53].SetActive(true);
        }
    }
    //ammoshotgun//
    public void addammoshotgun(int ammoshotguntoadd)
    {
        // addammoshotgun adds the amount, saves it under "ammoshotgun", refreshes ammoFashotgun
        // and shows slot 54.
        ammoshotgun = ammoshotgun + ammoshotguntoadd;
        PlayerPrefs.SetInt("ammoshotgun", ammoshotgun);
        ammoshotgun = PlayerPrefs.GetInt("ammoshotgun");
        ammoFashotgun.text = ammoshotgun.ToString();
        ItemImages[54].SetActive(true);
    }
    /// <summary>
    /// Takes one unit of shotgun ammo if available and spawns ItemList[25] for pickup. Slot 54 then
    /// matches the remaining count.
    /// </summary>
    public void Takeammoshotgun()
    {
        if (ammoshotgun >= 1)
        {
            ammoshotgun = ammoshotgun - 1;
            PlayerPrefs.SetInt("ammoshotgun", ammoshotgun);
            ammoshotgun = PlayerPrefs.GetInt("ammoshotgun");
            ammoFashotgun.text = ammoshotgun.ToString();
            GameObject Item = Instantiate(ItemList[25], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (ammoshotgun == 0)
        {
            ItemImages[54].SetActive(false);
        }
        else
        {
            ItemImages[54].SetActive(true);
        }
    }
    //ammorevolver//
    public void addammorevolver(int ammorevolvertoadd)
    {
        // addammorevolver adds the amount under "ammorevolver", updates ammoFarevolver and shows
        // slot 55.
        ammorevolver = ammorevolver + ammorevolvertoadd;
        PlayerPrefs.SetInt("ammorevolver", ammorevolver);
        ammorevolver = PlayerPrefs.GetInt("ammorevolver");
        ammoFarevolver.text = ammorevolver.ToString();
        ItemImages[55].SetActive(true);
    }
    /// <summary>
    /// Takes one unit of revolver ammo from a count of 1 or more, spawning ItemList[56] at the
    /// player. Slot 55 hides at 0.
    /// </summary>
    public void Takeammorevolver()
    {
        if (ammorevolver >= 1)
        {
            ammorevolver = ammorevolver - 1;
            PlayerPrefs.SetInt("ammorevolver", ammorevolver);
            ammorevolver = PlayerPrefs.GetInt("ammorevolver");
            ammoFarevolver.text = ammorevolver.ToString();
            GameObject Item = Instantiate(ItemList[56], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (ammorevolver == 0)
        {
            ItemImages[55].SetActive(false);
        }
        else
        {
            ItemImages[55].SetActive(true);
        }
    }
    //glassbottle//
    public void addSglassbottle(int Sglassbottletoadd)
    {
        // addSglassbottle adds the amount, saves it under "Sglassbottle", relabels FASglassbottle
        // and shows slot 56, which is outside the other-materials range.
        Sglassbottle = Sglassbottle + Sglassbottletoadd;
        PlayerPrefs.SetInt("Sglassbottle", Sglassbottle);
        Sglassbottle = PlayerPrefs.GetInt("Sglassbottle");
        FASglassbottle.text = Sglassbottle.ToString();
        ItemImages[56].SetActive(true);
    }
    /// <summary>
    /// Takes one glass bottle when stored, giving the player ItemList[29]. Slot 56 hides when the
    /// count reaches 0.
    /// </summary>
    public void TakeSglassbottle()
    {
        if (Sglassbottle >= 1)
        {
            Sglassbottle = Sglassbottle - 1;
            PlayerPrefs.SetInt("Sglassbottle", Sglassbottle);
            Sglassbottle = PlayerPrefs.GetInt("Sglassbottle");
            FASglassbottle.text = Sglassbottle.ToString();
            GameObject Item = Instantiate(ItemList[29], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Sglassbottle == 0)
        {
            ItemImages[56].SetActive(false);
        }
        else
        {
            ItemImages[56].SetActive(true);
        }
    }
    //SawBladeAxe//
    public void addSawBladeAxe(int SawBladeAxetoadd)
    {
        // addSawBladeAxe adds the amount under "SawBladeAxe", refreshes FASawBladeAxe and shows
        // slot 57.
        SawBladeAxe = SawBladeAxe + SawBladeAxetoadd;
        PlayerPrefs.SetInt("SawBladeAxe", SawBladeAxe);
        SawBladeAxe = PlayerPrefs.GetInt("SawBladeAxe");
        FASawBladeAxe.text = SawBladeAxe.ToString();
        ItemImages[57].SetActive(true);
    }
    /// <summary>
    /// Takes one saw-blade axe from a positive count and spawns ItemList[59] for pickup. Slot 57
    /// follows the new count.
    /// </summary>
    public void TakeSawBladeAxe()
    {
        if (SawBladeAxe >= 1)
        {
            SawBladeAxe = SawBladeAxe - 1;
            PlayerPrefs.SetInt("SawBladeAxe", SawBladeAxe);
            SawBladeAxe = PlayerPrefs.GetInt("SawBladeAxe");
            FASawBladeAxe.text = SawBladeAxe.ToString();
            GameObject Item = Instantiate(ItemList[59], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (SawBladeAxe == 0)
        {
            ItemImages[57].SetActive(false);
        }
        else
        {
            ItemImages[57].SetActive(true);
        }
    }
    //Lantern//
    public void addLantern(int Lanterntoadd)
    {
        // addLantern adds the amount, saves it under "Lantern", updates FALantern and shows slot
        // 58.
        Lantern = Lantern + Lanterntoadd;
        PlayerPrefs.SetInt("Lantern", Lantern);
        Lantern = PlayerPrefs.GetInt("Lantern");
        FALantern.text = Lantern.ToString();
        ItemImages[58].SetActive(true);
    }
    /// <summary>
    /// Takes one lantern if any remain, spawning ItemList[60] at the player. Slot 58 hides at 0.
    /// </summary>
    public void TakeLantern()
    {
        if (Lantern >= 1)
        {
            Lantern = Lantern - 1;
            PlayerPrefs.SetInt("Lantern", Lantern);
            Lantern = PlayerPrefs.GetInt("Lantern");
            FALantern.text = Lantern.ToString();
            GameObject Item = Instantiate(ItemList[60], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Lantern == 0)
        {
            ItemImages[58].SetActive(false);
        }
        else
        {
            ItemImages[58].SetActive(true);
        }
    }
    //AsaltRifle//
    public void addAssaultRifle(int AssaultRifletoadd)
    {
        // addAssaultRifle adds the amount to aAsaultRifle under the key "aAsaultRifle", so the
        // method name and the key differ. It then relabels FaAsaultRifle and shows slot 59.
        aAsaultRifle = aAsaultRifle + AssaultRifletoadd;
        PlayerPrefs.SetInt("aAsaultRifle", aAsaultRifle);
        aAsaultRifle = PlayerPrefs.GetInt("aAsaultRifle");
        FaAsaultRifle.text = aAsaultRifle.ToString();
        ItemImages[59].SetActive(true);
    }
    /// <summary>
    /// Takes one assault rifle from a count of 1 or more, giving the player ItemList[61]. Slot 59
    /// hides when none are left.
    /// </summary>
    public void TakeAssaultRifle()
    {
        if (aAsaultRifle >= 1)
        {
            aAsaultRifle = aAsaultRifle - 1;
            PlayerPrefs.SetInt("aAsaultRifle", aAsaultRifle);
            aAsaultRifle = PlayerPrefs.GetInt("aAsaultRifle");
            FaAsaultRifle.text = aAsaultRifle.ToString();
            GameObject Item = Instantiate(ItemList[61], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (aAsaultRifle == 0)
        {
            ItemImages[59].SetActive(false);
        }
        else
        {
            ItemImages[59].SetActive(true);
        }
    }
    //ammo For Assault Rifle//
    public void addAssaultRifleammo(int AssaultRifleammotoadd)
    {
        // addAssaultRifleammo adds the amount to ammoassault under "ammoassault", refreshes
        // ammoFassault and shows slot 60.
        ammoassault = ammoassault + AssaultRifleammotoadd;
        PlayerPrefs.SetInt("ammoassault", ammoassault);
        ammoassault = PlayerPrefs.GetInt("ammoassault");
        ammoFassault.text = ammoassault.ToString();
        ItemImages[60].SetActive(true);
    }
    /// <summary>
    /// Takes one unit of assault-rifle ammo when available and spawns ItemList[62] for pickup. Slot
    /// 60 then matches the remaining count.
    /// </summary>
    public void TakeAssaultRifleammo()
    {
        if (ammoassault >= 1)
        {
            ammoassault = ammoassault - 1;
            PlayerPrefs.SetInt("ammoassault", ammoassault);
            ammoassault = PlayerPrefs.GetInt("ammoassault");
            ammoFassault.text = ammoassault.ToString();
            GameObject Item = Instantiate(ItemList[62], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (ammoassault == 0)
        {
            ItemImages[60].SetActive(false);
        }
        else
        {
            ItemImages[60].SetActive(true);
        }
    }
    /// <summary>
    /// Adds the amount to Sbamboo under the key "Sbamboo", relabels FASbamboo and shows slot 61,
    /// the highest icon slot used.
    /// </summary>
    public void addBamboo(int bambootoadd)
    {
        Sbamboo = Sbamboo + bambootoadd;
        PlayerPrefs.SetInt("Sbamboo", Sbamboo);
        Sbamboo = PlayerPrefs.GetInt("Sbamboo");
        FASbamboo.text = Sbamboo.ToString();
        ItemImages[61].SetActive(true);
    }
    /// <summary>
    /// Takes one bamboo from a positive count, spawning ItemList[64], the highest prefab index this
    /// component reads. Slot 61 hides once the count reaches 0.
    /// </summary>
    public void TakeBamboo()
    {
        if (Sbamboo >= 1)
        {
            Sbamboo = Sbamboo - 1;
            PlayerPrefs.SetInt("Sbamboo", Sbamboo);
            Sbamboo = PlayerPrefs.GetInt("Sbamboo");
            FASbamboo.text = Sbamboo.ToString();
            GameObject Item = Instantiate(ItemList[64], player.transform.position, player.transform.rotation);
            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(Item);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();
        }
        if (Sbamboo == 0)
        {
            ItemImages[61].SetActive(false);
        }
        else
        {
            ItemImages[61].SetActive(true);
        }
    }
    #endregion
}
