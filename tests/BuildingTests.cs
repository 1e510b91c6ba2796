/*
 * Tests the building placer against an inventory of 65 item prefabs, a catalogue of named pieces
 * and the build panels. Scene makes the inventory, the message text tagged messagetext, the
 * EbsManager catalogue and the placer, and fills every Text field of the placer by reflection. Ui
 * builds a panel inactive, wires its fields, then activates it, so its wake-up code sees them set.
 * Keys are driven through Release, and Give adds copies of an item by id. The tests check modes,
 * labels, icons, wrap-around selection and that pieces are placed only when the inventory can pay.
 */
using System.Collections.Generic;
using EasyBuildSystem.Runtimes.Builder.Part;
using EasyBuildSystem.Scripts.Internal;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BuildingTests : World
{
    UI_Inventory inv;
    EbsFirstPersonPlacement placer;

    /// <summary>The scene: the inventory (ids 0..64), the message text, the catalogue and the first-person placer.</summary>
    void Scene(params string[] pieces)
    {
        GameObject inventory = Make("UltimateInventory", "UltimateInv");
        GameObject[] items = new GameObject[65];
        for (int i = 0; i < items.Length; i++) items[i] = Make("item" + i);
        inventory.AddComponent<UI_ItemsList>().allItems = items;
        inv = inventory.AddComponent<UI_Inventory>();
        Add<Text>("MsgText", "messagetext").text = "Not Enough Building Recources";
        EbsManager manager = Add<EbsManager>("EbsManager");
        foreach (string p in pieces) manager.Collection.Prefabs.Add(Add<PartBehaviour>(p));
        placer = Add<EbsFirstPersonPlacement>("Player");
        foreach (var f in typeof(EbsFirstPersonPlacement).GetFields())
            if (f.FieldType == typeof(Text)) f.SetValue(placer, Add<Text>(f.Name));
    }

    /// <summary>A build panel, tagged as the selected UI; its selected-piece label is the placer's label. Wired, then woken.</summary>
    T Ui<T>(Text label) where T : MonoBehaviour, new()
    {
        GameObject panel = Make(typeof(T).Name, "EbsSelectedUIPrefab");
        panel.SetActive(false);
        T ui = panel.AddComponent<T>();
        foreach (var f in typeof(T).GetFields())
        {
            if (f.FieldType == typeof(Text)) f.SetValue(ui, f.Name == "TextControlSelectedPrefab" ? label : Add<Text>(f.Name));
            if (f.FieldType == typeof(GameObject[]))
            {
                List<GameObject> icons = new List<GameObject>();
                for (int i = 0; i < 61; i++) icons.Add(Make("icon" + i));
                f.SetValue(ui, icons.ToArray());
            }
        }
        panel.SetActive(true);
        return ui;
    }

    /// <summary>
    /// Runs a frame with the key held and a frame after it is let go, so both the pressed state and
    /// the release are seen.
    /// </summary>
    static void Release(KeyCode key)
    {
        EngineLoop.PressKey(key);
        EngineLoop.Frame(0.1f);
        EngineLoop.ReleaseKey(key);
        EngineLoop.Frame(0.1f);
    }

    void Give(int id, int n)
    {
        // Each pickup is a fresh copy of the catalogue prefab for that id, so n calls give n
        // items.
        for (int i = 0; i < n; i++) inv.PickupItem(Object.Instantiate(inv.GetComponent<UI_ItemsList>().allItems[id]));
    }

    [Fact]
    public void PlacesOnlyWhatTheInventoryPaysForRemovesInDestructionAndCancelClears()
    {
        Scene("Wood Wall", "Wood Foundation", "Log Wall");
        WoodBuildUI ui = Ui<WoodBuildUI>(placer.SelectedPrefab);
        GameObject message = GameObject.FindWithTag("messagetext");
        // The message object is inactive only during the first frame and is active again before
        // any key is used.
        message.SetActive(false);
        Run(0.1f);
        message.SetActive(true);

        // E enters placement on the first catalogue piece, Wood Wall, which needs 3 of item 14.
        // Only icon 8 is shown.
        Release(KeyCode.E);
        Assert.Equal(EbsModeEnum.Placement, placer.CurrentMode);
        Assert.Equal("Selected Prefab : Wood Wall", placer.SelectedPrefab.text);
        Assert.Equal("3 x Wood Plank", ui.Resources.text);
        Assert.True(ui.BuildItemsImages[8].activeSelf);
        Assert.Single(System.Array.FindAll(ui.BuildItemsImages, i => i.activeSelf));
        Assert.Equal("Placement Mode : Placement", ui.TextControlMode.text);
        Assert.True(placer.HasPreview);

        // 5 planks pay for one wall and leave 2. The next F places nothing and takes nothing, and
        // one more plank makes 3 for the second wall.
        Give(14, 5);
        Release(KeyCode.F);
        Assert.Single(placer.PlacedPieces);
        Assert.Equal("Wood Wall(Clone)", placer.PlacedPieces[0].name);
        Assert.Equal(2, inv.CountItem(14));
        Release(KeyCode.F);
        Assert.Single(placer.PlacedPieces);
        Assert.Equal(2, inv.CountItem(14));
        Give(14, 1);
        Release(KeyCode.F);
        Assert.Equal(2, placer.PlacedPieces.Count);
        Assert.Equal(0, inv.CountItem(14));

        Release(KeyCode.R);
        Assert.Equal("Placement Mode : Destruction", ui.TextControlMode.text);
        GameObject last = placer.PlacedPieces[1];
        // Destruction mode removes the last placed piece. The == null check uses the engine's
        // equality for destroyed objects.
        Release(KeyCode.F);
        Assert.True(last == null);
        Assert.Single(placer.PlacedPieces);

        Assert.True(placer.HasRemovePreview);
        // Q leaves all modes, drops both previews and empties the message text, so F does nothing
        // afterwards.
        Release(KeyCode.Q);
        Assert.Equal(EbsModeEnum.None, placer.CurrentMode);
        Assert.False(placer.HasPreview || placer.HasRemovePreview);
        Assert.Equal("", GameObject.FindWithTag("messagetext").GetComponent<Text>().text);
        Release(KeyCode.F);
        Assert.Single(placer.PlacedPieces);
    }

    [Fact]
    public void PanelsWokenBeforeThePlacerFillTheirLabelsOnceItExists()
    {
        // These panels wake before Scene makes the placer. After it exists and a frame runs,
        // calling LetsUpdate twice fills the stone panel with the cost of Marble Foundation.
        StoneBuildUi stone = Ui<StoneBuildUi>(Add<Text>("label"));
        Ui<WoodBuildUI>(Add<Text>("label"));
        Ui<SurvivaBuildUI>(Add<Text>("label"));
        Ui<FurnitureBuildUI>(Add<Text>("label"));
        Scene("Marble Foundation");
        Run(0.1f);
        stone.LetsUpdate();
        stone.LetsUpdate();
        Assert.Equal("5 x Rocks", stone.Resources.text);
    }

    [Fact]
    public void ArrowsStepThroughTheCatalogueWithWrapAround()
    {
        Scene("Wood Wall", "Wood Foundation", "Log Wall");
        WoodBuildUI ui = Ui<WoodBuildUI>(placer.SelectedPrefab);
        Run(0.1f);
        Release(KeyCode.E);

        string[] seen = new string[4];
        // With three pieces starting at Wood Wall, left wraps to the last, Log Wall. Right twice
        // goes back to Wood Wall, then to Wood Foundation.
        placer.lfttarrow();
        seen[0] = placer.CurrentPrefab.name;
        placer.rghtarrow();
        seen[1] = placer.CurrentPrefab.name;
        placer.rghtarrow();
        seen[2] = placer.CurrentPrefab.name;
        Run(0.1f);
        ui.updatemenu();
        seen[3] = placer.SelectedPrefab.text;
        Assert.Equal(new[] { "Log Wall", "Wood Wall", "Wood Foundation", "Selected Prefab : Wood Foundation" }, seen);
        Assert.Equal("5 x Wood Plank", ui.Resources.text);
        Assert.Equal(EbsModeEnum.Placement, placer.CurrentMode);

        // Wood Foundation costs 5 planks, so exactly 5 are used up.
        Give(14, 5);
        Release(KeyCode.F);
        Assert.Equal("Wood Foundation(Clone)", placer.PlacedPieces[0].name);
        Assert.Equal(0, inv.CountItem(14));
    }

    [Fact]
    public void StoneSurvivalAndFurniturePanelsShowTheirPieceAndPayFromTheirLabel()
    {
        Scene("Marble Foundation", "Campfire", "Chair");
        StoneBuildUi stone = Ui<StoneBuildUi>(placer.SelectedPrefabstone);
        Run(0.1f);
        Release(KeyCode.E);
        Assert.Equal("5 x Rocks", stone.Resources.text);
        Assert.True(stone.BuildItemsImages[48].activeSelf);
        // Marble Foundation costs 5 of item 33 and shows icon 48.
        Give(33, 5);
        Release(KeyCode.F);
        Assert.Equal(0, inv.CountItem(33));

        stone.gameObject.SetActive(false);
        // The stone panel is hidden first, so only the survival panel is the active one. Right
        // moves from Marble Foundation to Campfire.
        SurvivaBuildUI surv = Ui<SurvivaBuildUI>(placer.SelectedPrefabsurv);
        placer.rghtarrow();
        Release(KeyCode.E);
        Assert.Equal("Selected Prefab : Campfire", placer.SelectedPrefabsurv.text);
        Assert.Equal("2 x Wood Logs", surv.Resources.text);
        // With 1 log the first F places nothing. With 2 the second F places the campfire, which is
        // why only one Campfire appears in the final list.
        Give(12, 1);
        Release(KeyCode.F);
        Give(12, 1);
        Release(KeyCode.F);
        Assert.Equal(0, inv.CountItem(12));

        placer.closetxts();
        surv.gameObject.SetActive(false);
        FurnitureBuildUI furn = Ui<FurnitureBuildUI>(placer.SelectedPrefabfurn);
        placer.rghtarrow();
        Release(KeyCode.E);
        Assert.Equal("Selected Prefab : Chair", placer.SelectedPrefabfurn.text);
        Assert.Equal("Placement Mode : Placement", furn.TextControlMode.text);
        // The chair uses all 10 of item 14.
        Give(14, 10);
        Release(KeyCode.F);
        Assert.Equal(0, inv.CountItem(14));
        Assert.Equal(new[] { "Marble Foundation(Clone)", "Campfire(Clone)", "Chair(Clone)" }, placer.PlacedPieces.ConvertAll(p => p.name).ToArray());
    }
}
