/*
 * Tests mission payouts, stored progress and when ads appear. Missions() builds the canvas with 31
 * hidden success panels and 31 hidden ticks, both sounds, and a Text for every Text field found by
 * reflection. Missions are triggered by direct calls or by trigger entries. Coins are read from
 * PLAYER_COINS, and two interstitial counters show whether an ad followed closing a mission panel.
 */
using AppAdvisory.Ads;
using ChartboostSDK;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MissionsTests : World
{
    /// <summary>The mission canvas as the scene wires it: 31 hidden panels and ticks, the sounds and labels.</summary>
    static CraftingMissions Missions()
    {
        CraftingMissions m = Add<CraftingMissions>("MissionCanvas", "missioncanvas");
        m.InfoPanel = Make("InfoPanel");
        m.Missions = Make("Missions");
        // Index i in both arrays belongs to one mission. In these tests index 0 is the island, 1
        // the shark and 30 the zombies.
        m.MissionSucces = new GameObject[31];
        m.CompleteTicks = new GameObject[31];
        for (int i = 0; i < 31; i++)
        {
            (m.MissionSucces[i] = Make("Success" + i)).SetActive(false);
            (m.CompleteTicks[i] = Make("Tick" + i)).SetActive(false);
        }
        m.CompletedSound = Add<AudioSource>("CompletedSound");
        m.CashSound = Add<AudioSource>("CashSound");
        foreach (var f in typeof(CraftingMissions).GetFields())
            if (f.FieldType == typeof(Text)) f.SetValue(m, Add<Text>(f.Name));
        return m;
    }

    static int Coins => PlayerPrefs.GetInt("PLAYER_COINS");

    [Fact]
    public void AOneTimeMissionPaysOnceStoresTwoPausesShowsItsPanelAndAdsWaitForThePause()
    {
        PlayerPrefs.SetInt("PLAYER_COINS", 1200);
        CraftingMissions m = Missions();
        Run(0.1f);
        int ads = Chartboost.InterstitialsShown;

        // 1200 + 500 gives 1700. The shark pays once and stores 2 in KillShark, then shows its
        // panel, plays both sounds and pauses the game. No interstitial appears while paused.
        m.KillAShark();
        Run(3f);
        Assert.Equal(1700, Coins);
        Assert.Equal(2, PlayerPrefs.GetInt("KillShark"));
        Assert.True(m.MissionSucces[1].activeSelf);
        Assert.True(m.CashSound.isPlaying && m.CompletedSound.isPlaying);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(ads, Chartboost.InterstitialsShown);

        // A second shark kill pays nothing. Close unpauses and hides the panels, and one
        // interstitial follows within 2.1 seconds.
        m.KillAShark();
        m.Close();
        Run(2.1f);
        Assert.Equal(1700, Coins);
        Assert.False(m.MissionSucces[1].activeSelf);
        Assert.False(m.Missions.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(ads + 1, Chartboost.InterstitialsShown);
    }

    [Fact]
    public void SavedMissionsAreNotPaidAgainCountersPayOnceAtTheirTargetAndTheSummaryTicksThem()
    {
        // Stored progress: the stag is marked with 2 and the zombies are two short. The crates are
        // one short of 14, while leaf and trash cans are already past 20 and 40.
        PlayerPrefs.SetInt("KillStag", 2);
        PlayerPrefs.SetInt("Kill50Zombies", 48);
        PlayerPrefs.SetInt("TreasureCratesFound", 13);
        PlayerPrefs.SetInt("Collect20Leaf", 21);
        PlayerPrefs.SetInt("Search40TrashCans", 41);
        CraftingMissions m = Missions();
        Run(0.1f);

        // A stag already stored as 2 neither pays nor shows its panel.
        m.KillAStag();
        Assert.Equal(0, Coins);
        Assert.False(m.MissionSucces[16].activeSelf);

        // At 49 of 50 nothing is paid. After two more kills, 1500 has been paid once, the stored
        // count is 51, and the label is capped at 50/50.
        m.AddZombieKill(1);
        Assert.Equal("49/50", m.Kill50ZombiesText.text);
        Assert.Equal(0, Coins);
        m.AddZombieKill(1);
        m.AddZombieKill(1);
        Assert.Equal(1500, Coins);
        Assert.Equal(51, PlayerPrefs.GetInt("Kill50Zombies"));
        Assert.Equal("50/50", m.Kill50ZombiesText.text);
        Assert.True(m.MissionSucces[30].activeSelf);

        // Two crates raise the coins by 500 to 2000, store 16, and cap the label at 14/14.
        m.AddCrate(1);
        m.AddCrate(1);
        Assert.Equal(2000, Coins);
        Assert.Equal(16, PlayerPrefs.GetInt("TreasureCratesFound"));
        Assert.Equal("14/14", m.TreasureCratesFoundText.text);

        m.Close();
        // The summary pauses the game and ticks missions from the stored prefs. The shark, never
        // done in this test, stays unticked. Leaf and trash counts past their targets show capped.
        m.OpenMissionSummary();
        Run(0.1f);
        Assert.True(m.Missions.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(m.CompleteTicks[14].activeSelf);
        Assert.True(m.CompleteTicks[16].activeSelf);
        Assert.False(m.CompleteTicks[1].activeSelf);
        Assert.True(m.CompleteTicks[13].activeSelf && m.CompleteTicks[29].activeSelf && m.CompleteTicks[30].activeSelf);
        Assert.Equal(new[] { "20/20", "40/40", "50/50" }, new[] { m.Collect20LeafText.text, m.Search40TrashCansText.text, m.Kill50ZombiesText.text });
    }

    [Fact]
    public void NoAdsHoldsBackTheAdAfterAMission()
    {
        // With NOADS set, the fire still pays 500, but closing the panel shows no ad.
        PlayerPrefs.SetInt("NOADS", 1);
        CraftingMissions m = Missions();
        Run(0.1f);
        int ads = AdsManager.instance.InterstitialsShown;

        m.PlaceFire();
        m.Close();
        Run(2.5f);
        Assert.Equal(500, Coins);
        Assert.Equal(ads, AdsManager.instance.InterstitialsShown);
    }

    static FindIslandTrigger Island(CraftingMissions missions)
    {
        FindIslandTrigger t = Add<FindIslandTrigger>("FindIslandTrigger");
        t.gameObject.AddComponent<BoxCollider>();
        t.GameCanvas = missions.gameObject;
        // ThisObj is the object the trigger hides once the island is reported.
        t.ThisObj = t.gameObject;
        return t;
    }

    [Fact]
    public void TheBoatOrThePlayerReportsTheIslandOnceAndHidesTheTrigger()
    {
        CraftingMissions m = Missions();
        FindIslandTrigger first = Island(m), second = Island(m);
        Run(0.1f);

        // An untagged entry is ignored, and the boat completes the mission, paying 500 and storing
        // 2. A later player entry at a second trigger pays nothing but still hides that trigger.
        Enter(first, "Untagged");
        Assert.True(first.gameObject.activeSelf);
        Enter(first, "Boat");
        Assert.Equal(500, Coins);
        Assert.Equal(2, PlayerPrefs.GetInt("FindTheIsland"));
        Assert.True(m.MissionSucces[0].activeSelf);
        Assert.False(first.gameObject.activeSelf);
        Assert.False(first.GetComponent<BoxCollider>().enabled);

        Enter(second, "PPLAYER");
        Assert.Equal(500, Coins);
        Assert.False(second.gameObject.activeSelf);

        // A trigger created after the island is stored hides itself on its first frame.
        FindIslandTrigger later = Island(m);
        Run(0.1f);
        Assert.False(later.gameObject.activeSelf);
    }
}
