/*
 * Drives the main menu and the save-check scripts. Menu() builds the level manager with its
 * HasSaved check, the start panel and the objects the new-game warning hides. It then runs one
 * frame so their start-up code runs. Tests call the button methods and check the active scene,
 * PlayerPrefs keys and Time.timeScale. For the store buttons they check the text written to the
 * console.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : World
{
    // The main menu scene as it is wired: the menu's Continue reads the HasSaved object's check.
    static LevelManagerandRateGame Menu()
    {
        LevelManagerandRateGame menu = Add<LevelManagerandRateGame>("LevelManager");
        menu.HasSaved = Make("HasSaved");
        menu.HasSaved.AddComponent<HasSavedaGameCheck>();
        menu.PanelStart = Make("PanelStart");
        menu.PanelStart.SetActive(false);
        menu.stufftodisable = new[] { Make("NewGame"), Make("Continue") };
        // Tests that need a save set savedagame before calling Menu(), so the flag is already
        // stored when this frame runs.
        Run(0.1f);
        return menu;
    }

    [Fact]
    public void MainMenuButtonsOpenTheirScenesAndNewGameWipesThePrefs()
    {
        PlayerPrefs.SetInt("savedagame", 1);
        // Starting from a paused timeScale of 0, a new game deletes savedagame, restores timeScale
        // to 1, and leaves no LevelManager behind.
        Time.timeScale = 0f;
        Menu().loadGameLevel1();
        Assert.Equal("HuntingForrest", SceneManager.GetActiveScene().name);
        Assert.False(PlayerPrefs.HasKey("savedagame"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Null(GameObject.Find("LevelManager"));

        Menu().loadShop();
        Assert.Equal("IAPShop", SceneManager.GetActiveScene().name);
        Menu().loadMainMenu();
        Assert.Equal("MainMenu", SceneManager.GetActiveScene().name);
        // The stats scene is checked by build index, two after MainMenu.
        int index = SceneManager.GetActiveScene().buildIndex;
        Menu().loadStatsMenu();
        Assert.Equal(index + 2, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void ContinueSetsTheMenuLoadFlagOnlyWhenASaveExists()
    {
        // With no save, Continue still opens 1_MainScene but leaves isgameloadedfrommenu unset.
        Menu().loadSavedGame();
        Assert.False(PlayerPrefs.HasKey("isgameloadedfrommenu"));
        Assert.Equal("1_MainScene", SceneManager.GetActiveScene().name);

        PlayerPrefs.SetInt("savedagame", 1);
        LevelManagerandRateGame menu = Menu();
        menu.loadSavedGame();
        Assert.Equal(1, PlayerPrefs.GetInt("isgameloadedfrommenu"));
        Assert.Equal(1, menu.isgameloadedfrommenu);
        Assert.Equal("1_MainScene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void NewGameWarningAndCancelSwapThePanelAndTheListedObjects()
    {
        LevelManagerandRateGame menu = Menu();
        menu.NewGameWarning();
        Assert.True(menu.PanelStart.activeSelf);
        Assert.All(menu.stufftodisable, go => Assert.False(go.activeSelf));
        menu.CancelGame();
        Assert.False(menu.PanelStart.activeSelf);
        Assert.All(menu.stufftodisable, go => Assert.True(go.activeSelf));

        PlayerPrefs.SetInt("NOADS", 1);
        // reset deletes NOADS, and QuitGame sets the loop's quit request.
        menu.reset();
        Assert.False(PlayerPrefs.HasKey("NOADS"));
        menu.QuitGame();
        Assert.True(EngineLoop.quitRequested);
    }

    [Fact]
    public void RateAndMoreGamesOpenTheStoreAddresses()
    {
        // Console output is captured, and Console.Out is restored in finally so that a throwing
        // call cannot leave later tests writing into this buffer.
        System.IO.StringWriter console = new System.IO.StringWriter();
        System.IO.TextWriter before = System.Console.Out;
        System.Console.SetOut(console);
        try
        {
            LevelManagerandRateGame menu = Menu();
            menu.RateGame();
            menu.MoreGames();
        }
        finally { System.Console.SetOut(before); }
        // The OpenURL calls are seen here as console lines.
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.forestgame", console.ToString());
        Assert.Contains("OpenURL https://play.google.com/store/apps/dev?id=", console.ToString());
    }

    [Fact]
    public void SaveFlagIsReadAtStartAndLoadGameSetsTheMenuFlagOnlyWithASave()
    {
        HasSavedaGameCheck check = Add<HasSavedaGameCheck>("HasSaved");
        Run(0.1f);
        Time.timeScale = 0f;
        // Without a save, loadgame still opens the loading screen, restores timeScale and leaves
        // the menu flag unset.
        check.loadgame();
        Assert.False(PlayerPrefs.HasKey("isgameloadedfrommenu"));
        Assert.Equal("LoadingScreen", SceneManager.GetActiveScene().name);
        Assert.Equal(1f, Time.timeScale);

        // The flag is read at start, so after saved() a new check must run a frame before it sees
        // savedagame as 1.
        check = Add<HasSavedaGameCheck>("HasSaved");
        check.saved();
        Assert.Equal(1, PlayerPrefs.GetInt("savedagame"));
        check = Add<HasSavedaGameCheck>("HasSaved");
        Run(0.1f);
        Assert.Equal(1, check.savedagame);
        check.loadgame();
        Assert.Equal(1, PlayerPrefs.GetInt("isgameloadedfrommenu"));
    }

    [Fact]
    public void ResetDeletesTheSaveKeysAndCyclesTheTerrainSpawn()
    {
        HasSavedaGameCheck check = Add<HasSavedaGameCheck>("HasSaved");
        Run(0.1f);
        string[] keys = { "savedagame", "isgameloadedfrommenu", "TruckX", "PlayerZ", "stamina", "HoursPast" };
        int[] spawns = new int[4];
        // Each of the four resets deletes all six keys, unpauses and opens the loading screen. In
        // this test NewTerrainSpawn reads 1, 2, 3 and then 0.
        for (int i = 0; i < 4; i++)
        {
            foreach (string key in keys) PlayerPrefs.SetInt(key, 1);
            Time.timeScale = 0f;
            check.reset();
            spawns[i] = PlayerPrefs.GetInt("NewTerrainSpawn");
            Assert.All(keys, key => Assert.False(PlayerPrefs.HasKey(key)));
            Assert.Equal(1f, Time.timeScale);
            Assert.Equal("LoadingScreen", SceneManager.GetActiveScene().name);
        }
        Assert.Equal(new[] { 1, 2, 3, 0 }, spawns);
    }

    [Fact]
    public void SaveLoadIconsShowOneAtATime()
    {
        // Each Show call hides the other icon, and HideBoth hides both.
        ShowSaveLoadImg icons = Add<ShowSaveLoadImg>("SaveLoadImg");
        icons.SaveImg = Make("SaveImg");
        icons.LoadImg = Make("LoadImg");
        Run(0.1f);
        icons.ShowSaveImg();
        Assert.True(icons.SaveImg.activeSelf && !icons.LoadImg.activeSelf);
        icons.ShowLoadImg();
        Assert.True(icons.LoadImg.activeSelf && !icons.SaveImg.activeSelf);
        icons.HideBoth();
        Assert.False(icons.LoadImg.activeSelf || icons.SaveImg.activeSelf);
    }
}
