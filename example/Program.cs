// The start: does the engine's part and no more. It builds the game's main scene in code (the objects
// and tags the scripts look up, their fields set as the scene would set them), runs the player loop,
// presses a few of the scene's buttons and prints what the scripts did.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// The inactive root that every prefab made by Prefab is parented to. Main must create it
    /// before the first call to Prefab, because Prefab reads its transform.
    /// </summary>
    static GameObject prefabs;

    static void Main()
    {
        SceneManager.SetActiveScene("1_MainScene");

        // Prefabs lie under an inactive root, so they are not in play until cloned.
        prefabs = new GameObject("Prefabs");
        prefabs.SetActive(false);
        // The order fixes each item's id, because UI_Inventory.ItemId takes the index in allItems
        // of the prefab whose name matches, without "(Clone)". So Cloth is 3, Metal 10 and Green
        // Apple 15, the ids the prints count and the indices the backpack and shop fields pick
        // from catalogue. Renaming or reordering an entry shifts all of them.
        string[] items = { "Pistol", "Pistol Ammo", "MedKit", "Cloth", "Apple", "Water Bottle", "Empty Water Bottle",
            "Log", "Plank", "Stone", "Metal", "Rola Cola", "Hammer", "Stone Axe", "Pickaxe", "Green Apple" };
        // ConvertAll calls Prefab once per name, so every catalogue entry ends up under the
        // inactive root.
        GameObject[] catalogue = Array.ConvertAll(items, Prefab);
        // The pig is kept out of items, so it gets no item id.
        GameObject pig = Prefab("Pet Pig");
        pig.AddComponent<Emerald_AI>();

        GameObject inventory = new GameObject("UltimateInventory") { tag = "UltimateInv" };
        UI_Inventory inv = inventory.AddComponent<UI_Inventory>();
        inventory.AddComponent<UI_SaveSystem>();
        // The catalogue must sit on the inventory's own object, because ItemId and UI_SaveSystem
        // find UI_ItemsList with GetComponent on that object.
        inventory.AddComponent<UI_ItemsList>().allItems = catalogue;

        GameObject player = new GameObject("AdvancedPlayerMobile") { tag = "PPLAYER" };
        // This collider is the argument passed to the island trigger later, so the trigger
        // receives a real collider rather than null.
        player.AddComponent<CapsuleCollider>();

        GameObject gameCanvas = new GameObject("GameCanvas") { tag = "GameCanvas" };
        SpawnCompanion pets = gameCanvas.AddComponent<SpawnCompanion>();
        pets.CompanionAIObjectPig = pig;
        pets.MsgText = Label("DontOwnPetMsg");
        pets.PigSound = Sound("PigSound");
        pets.player = player.transform;
        pets.PetsStayButton = new GameObject("PetsStayButton");
        pets.PetsFollowButton = new GameObject("PetsFollowButton");
        Shopping shop = gameCanvas.AddComponent<Shopping>();
        shop.Coins = 6000; // the inspector's starting balance, used while no balance is saved
        shop.CoinsText = Label("CoinsText");
        shop.GivePlayerItemText = Label("GivePlayerItemText");
        shop.CashSound = Sound("CashSound");
        shop.GoAwaySound = Sound("GoAwaySound");
        // Index 15 is Green Apple, the id the green-apple count reads after the purchase.
        shop.GreenApple = catalogue[15];
        shop.UltimateInventoryPro = inventory;
        shop.GameCanvas = gameCanvas;

        GameObject missionCanvas = new GameObject("MissionCanvas") { tag = "missioncanvas" };
        CraftingMissions missions = missionCanvas.AddComponent<CraftingMissions>();
        missions.InfoPanel = new GameObject("InfoPanel");
        missions.Missions = new GameObject("Missions");
        // Both arrays start inactive, so activeSelf in the island print shows only what the
        // scripts turned on.
        missions.MissionSucces = Panels("MissionSuccess", 31);
        missions.CompleteTicks = Panels("Tick", 31);
        missions.CompletedSound = new GameObject("CompletedSound").AddComponent<AudioSource>();
        missions.CashSound = new GameObject("MissionCash").AddComponent<AudioSource>();
        missions.Kill50ZombiesText = Label("Kill50Zombies");

        GameObject backpack = new GameObject("Backpack");
        BackpackCheckPickup bag = backpack.AddComponent<BackpackCheckPickup>();
        bag.Bag = backpack;
        bag.BagButton = new GameObject("BagButton");
        bag.PickupButton = new GameObject("PickupButton");
        bag.Pistol = catalogue[0]; bag.PistolAmmo = catalogue[1]; bag.MedKit = catalogue[2]; bag.Cloth = catalogue[3];
        bag.Apple = catalogue[4]; bag.WaterBottle = catalogue[5]; bag.EmptyWaterBottle = catalogue[6]; bag.log = catalogue[7];
        bag.plank = catalogue[8]; bag.stone = catalogue[9]; bag.metal = catalogue[10]; bag.rolacola = catalogue[11];
        bag.hammer = catalogue[12]; bag.stoneaxe = catalogue[13]; bag.pickaxe = catalogue[14];

        GameObject island = new GameObject("FindIslandTrigger");
        island.AddComponent<BoxCollider>();
        FindIslandTrigger islandTrigger = island.AddComponent<FindIslandTrigger>();
        // The trigger is given the mission canvas, not the object named GameCanvas.
        islandTrigger.GameCanvas = missionCanvas;
        islandTrigger.ThisObj = island;

        Console.WriteLine("== first frames: the scripts start");
        // At 0.1 s a frame, this runs 10 frames.
        Run(1f);
        Console.WriteLine("starter backpack: " + inv.Items.Count + " items, " + inv.CountItem(3) + " cloth, " + inv.CountItem(10) + " metal; HasBackpack=" + PlayerPrefs.GetInt("HasBackpack"));
        Console.WriteLine("shop balance: " + shop.CoinsText.text);

        Console.WriteLine("== shop: buy a green apple and a pig");
        shop.buyApple();
        shop.buyPig();
        Console.WriteLine(shop.GivePlayerItemText.text + "; balance " + shop.CoinsText.text + "; green apples held: " + inv.CountItem(15));

        Console.WriteLine("== pets: spawn the pig near the player; a second spawn is held back (one pet owned)");
        pets.SpawnPig();
        pets.SpawnPig();
        // PetsList[0] throws if the first SpawnPig added nothing to the list.
        Console.WriteLine("pets out: " + pets.PetsList.Count + " (" + pets.PetsList[0].name + "); stay button shown: " + pets.PetsStayButton.activeSelf);

        Console.WriteLine("== the player reaches the island");
        // SendMessage calls OnTriggerEnter by name with the player's collider, standing in for the
        // physics callback.
        island.SendMessage("OnTriggerEnter", player.GetComponent<CapsuleCollider>());
        Run(0.5f);
        Console.WriteLine("island mission: FindTheIsland=" + PlayerPrefs.GetInt("FindTheIsland") + ", success panel shown: " + missions.MissionSucces[0].activeSelf
            + ", trigger active: " + island.activeSelf + ", coins saved: " + PlayerPrefs.GetInt("PLAYER_COINS") + ", time scale " + Time.timeScale);
        missions.Close();
        shop.CheckCoins();
        // Runs 30 frames of 0.1 s.
        Run(3f);
        Console.WriteLine("after closing the panel: time scale " + Time.timeScale + ", shop balance " + shop.CoinsText.text);

        Console.WriteLine("== a zombie dies");
        GameObject zombie = new GameObject("Zombie");
        Emerald_AI zombieAI = zombie.AddComponent<Emerald_AI>();
        // The component starts disabled, so the later print shows whether the death turned it on.
        zombie.AddComponent<PassToDeadAnimals>().enabled = false;
        zombie.AddComponent<MapMarker>();
        zombie.AddComponent<AddZombieKill>().Animal = zombie;
        Run(0.5f);
        // The kill follows the AI kit's own order: first the death event is invoked, then the AI
        // component is disabled.
        zombieAI.DeathEvent.Invoke();
        zombieAI.enabled = false;
        Run(0.5f);
        Console.WriteLine("zombie kills: " + missions.Kill50ZombiesText.text + ", PassToDeadAnimals on: " + zombie.GetComponent<PassToDeadAnimals>().enabled);

        Console.WriteLine("== the game is saved and quit");
        inventory.GetComponent<UI_SaveSystem>().SaveInventory();
        // The component is added only so QuitGame can be called; the print reads whether the quit
        // was requested.
        backpack.AddComponent<LevelManagerandRateGame>().QuitGame();
        Console.WriteLine("saved inventory slots: " + PlayerPrefs.GetInt("UI_Inventory_Count") + ", quit requested: " + EngineLoop.quitRequested);
    }

    static void Run(float seconds)
    {
        // The frame count is the rounded quotient, so float error in the division cannot drop a
        // frame: 0.5 gives 5 frames and 3 gives 30. The loop condition is checked before every
        // frame, so a quit request stops the frames that remain.
        for (int i = 0; i < Math.Round(seconds / 0.1f) && !EngineLoop.quitRequested; i++) EngineLoop.Frame(0.1f);
    }

    static GameObject Prefab(string name)
    {
        GameObject prefab = new GameObject(name);
        prefab.transform.parent = prefabs.transform;
        return prefab;
    }

    static GameObject[] Panels(string name, int count)
    {
        GameObject[] panels = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            // Each panel is named by its index, e.g. Tick0 to Tick30 for 31 panels.
            panels[i] = new GameObject(name + i);
            panels[i].SetActive(false);
        }
        return panels;
    }

    /// <summary>
    /// The label's text is what the prints read back.
    /// </summary>
    static Text Label(string name) { return new GameObject(name).AddComponent<Text>(); }

    static GameObject Sound(string name)
    {
        GameObject sound = new GameObject(name);
        // Returns the GameObject that carries the AudioSource, unlike the mission fields, which
        // take the AudioSource itself.
        sound.AddComponent<AudioSource>();
        return sound;
    }
}
