/*
 * Tracks one-off and counted missions, keeping each mission's state in PlayerPrefs under a key
 * spelled like its field, where 2 marks a finished one-off mission. Game code calls a completion
 * method, or an Add method for counted missions. On the first completion it sets GamePaused, shows
 * the matching MissionSucces panel, adds coins to the stored balance, plays two sounds and starts
 * a coroutine that shows an interstitial from one of three ad services unless the NOADS pref is 1.
 * Update turns GamePaused into Time.timeScale every frame, and Close clears it. OpenMissionSummary
 * reloads stored progress and switches on CompleteTicks entries whose indexes 0 to 30 match
 * MissionSucces.
 */
using System.Collections;
using System.Collections.Generic;
using AppAdvisory.Ads;
using ChartboostSDK;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every public GameObject, AudioSource and Text reference is used without a null check, so each
/// must be assigned in the Inspector before a method that touches it runs.
/// </summary>
public class CraftingMissions : MonoBehaviour
{

	/// <summary>
	/// Cached copy of the NOADS pref, reread before each ad; only the value 1 suppresses ads, and a
	/// missing key reads as 0, so ads show by default.
	/// </summary>
	public int NOADS;
	/// <summary>
	/// Drives Time.timeScale through Update: true freezes scaled time at 0 and false restores 1;
	/// completion methods and OpenMissionSummary set it, Close clears it.
	/// </summary>
	public bool GamePaused;
	public GameObject InfoPanel;
	public GameObject Missions;
	/// <summary>
	/// Success panels indexed 0 to 30 in the same mission order as CompleteTicks; Close deactivates
	/// every element, so the array must hold no null entries.
	/// </summary>
	public GameObject[] MissionSucces;
	/// <summary>
	/// Tick marks used by OpenMissionSummary; index i marks the same mission as MissionSucces[i],
	/// so both arrays need at least 31 elements.
	/// </summary>
	public GameObject[] CompleteTicks;
	public AudioSource CompletedSound;
	public AudioSource CashSound;

	/// <summary>
	/// Working copy of the coin balance; each reward first reads the stored balance, using this
	/// field only as the default when the key is absent, then writes the sum back.
	/// </summary>
	public int Coins;
	public const string COINS = "PLAYER_COINS";

	public Text TreasureCratesFoundText;
	public Text Collect20LeafText;
	public Text Collect20BambooText;
	public Text Search40TrashCansText;
	public Text Kill50ZombiesText;

	/// <summary>
	/// Running totals for counted missions, compared against targets of 14, 20, 40 and 50.
	/// </summary>
	public int TreasureCratesFound;
	public int Collect20Bamboo;
	public int Collect20Leaf;
	public int Search40TrashCans;
	public int Kill50Zombies;
	/// <summary>
	/// One-off mission flags from here down: 2 means completed and rewarded, and any other value,
	/// including the 0 a missing key reads as, means still open.
	/// </summary>
	public int FindRockyIsland;
	public int FindTheIsland;
	public int KillShark;
	public int KillStag;
	public int KillWolf;
	public int KillSkeleton;
	public int CatchFish;
	public int CookFish;
	public int BoilWater;
	public int ChopTree;
	public int MineRock;
	public int RefuelBoat;
	public int BuildFoundation;
	public int BuildStorageCrate;
	public int BuildFire;
	public int BuildBed;
	public int BuildFurnace;
	public int BuildWorkBench;
	public int BuildSleepingBag;
	public int BuildChair;
	public int BuildTable;
	public int BuildFirePlace;
	public int BuildTorchStand;
	public int BuildCeilingLight;
	public int BuildAnimalTrap;
	public int BuildFishTrap;

	public string Complete = "Mission Complete";

	/// <summary>
	/// Loading the flags before any completion call lets the one-off guards see completions from
	/// earlier sessions; without it each mission would pay out again once per session.
	/// </summary>
	void Start ()
	{

		
		FindRockyIsland = PlayerPrefs.GetInt("FindRockyIsland");
		FindTheIsland = PlayerPrefs.GetInt("FindTheIsland");
		KillShark = PlayerPrefs.GetInt("KillShark");
		KillStag = PlayerPrefs.GetInt("KillStag");
		KillWolf = PlayerPrefs.GetInt("KillWolf");
		KillSkeleton = PlayerPrefs.GetInt("KillSkeleton");
		CatchFish = PlayerPrefs.GetInt("CatchFish");
		CookFish = PlayerPrefs.GetInt("CookFish");
		BoilWater = PlayerPrefs.GetInt("BoilWater");
		ChopTree = PlayerPrefs.GetInt("ChopTree");
		MineRock = PlayerPrefs.GetInt("MineRock");
		RefuelBoat = PlayerPrefs.GetInt("RefuelBoat");
		BuildFoundation = PlayerPrefs.GetInt("BuildFoundation");
		BuildStorageCrate = PlayerPrefs.GetInt("BuildStorageCrate");
		BuildFire = PlayerPrefs.GetInt("BuildFire");
		BuildBed = PlayerPrefs.GetInt("BuildBed");
		Collect20Bamboo = PlayerPrefs.GetInt("Collect20Bamboo");
		Collect20Leaf = PlayerPrefs.GetInt("Collect20Leaf");
		TreasureCratesFound = PlayerPrefs.GetInt("TreasureCratesFound");
		BuildFurnace = PlayerPrefs.GetInt("BuildFurnace");
		BuildWorkBench = PlayerPrefs.GetInt("BuildWorkBench");
		BuildSleepingBag = PlayerPrefs.GetInt("BuildSleepingBag");
		BuildChair = PlayerPrefs.GetInt("BuildChair");
		BuildTable = PlayerPrefs.GetInt("BuildTable");
		BuildFirePlace = PlayerPrefs.GetInt("BuildFirePlace");
		BuildTorchStand = PlayerPrefs.GetInt("BuildTorchStand");
		BuildCeilingLight = PlayerPrefs.GetInt("BuildCeilingLight");
		BuildAnimalTrap = PlayerPrefs.GetInt("BuildAnimalTrap");
		BuildFishTrap = PlayerPrefs.GetInt("BuildFishTrap");
		Search40TrashCans = PlayerPrefs.GetInt("Search40TrashCans");
		Kill50Zombies = PlayerPrefs.GetInt("Kill50Zombies");
	}


	// Admob ad setread
	public void ShowAdmobAd()
	{
		// Rereads the pref on every call, so a change to NOADS made during the session applies to
		// the next ad.
		NOADS = PlayerPrefs.GetInt("NOADS");
		if (NOADS == 1)
		{

		}

		else

			AdsManager.instance.ShowInterstitial();
	}
	// chartboost ad setread
	public void ShowChartboostAd()
	{
		// Same NOADS check as the AdMob path, then shows a Chartboost interstitial at the default
		// location.
		NOADS = PlayerPrefs.GetInt("NOADS");
		if (NOADS == 1)
		{

		}

		else

			Chartboost.showInterstitial(CBLocation.Default);
	}



	// applovin ad setread
	public void ShowApplovinAd()
	{
		// Same NOADS check again, showing an AppLovin interstitial.
		NOADS = PlayerPrefs.GetInt("NOADS");
		if (NOADS == 1)
		{

		}

		else
			AppLovin.ShowInterstitial();
	}

	// Ad wait timers
	IEnumerator AdmobAdWait()
	{
		// WaitForSeconds counts scaled time, and the completion that starts this coroutine has
		// just set GamePaused, so timeScale sits at 0 and the two seconds only start once Close
		// clears the pause; the ad therefore appears about two seconds after the success panel is
		// closed.
		yield return new WaitForSeconds(2f);
		this.ShowAdmobAd();
		StopCoroutine(AdmobAdWait());

	}

	IEnumerator ChartboostAdWait()
	{
		// Same scaled-time delay as AdmobAdWait, ending in the Chartboost path.
		yield return new WaitForSeconds(2f);
		this.ShowChartboostAd();
		StopCoroutine(ChartboostAdWait());

	}

	IEnumerator ApplovinAdWait()
	{
		// Same scaled-time delay, ending in the AppLovin path.
		yield return new WaitForSeconds(2f);
        ShowApplovinAd();
		StopCoroutine(ApplovinAdWait());

	}


	void Update ()
	{

		// Runs every frame, so while this component is enabled any other value written to
		// Time.timeScale is replaced on the next frame by 0 or 1.
		if (GamePaused == true)
		{
			Time.timeScale = 0f;
		}
		if (GamePaused == false)
		{
			Time.timeScale = 1f;
		}

	}

	public void openInfo ()
	{
		InfoPanel.SetActive (true);
	}


	public void closeInfo ()
	{

		InfoPanel.SetActive (false);
	}

	public void Close ()
	{
		// Hides the whole MissionSucces array rather than one entry, so whichever panel a
		// completion opened is closed; clearing GamePaused then lets Update restore timeScale to 1
		// on the next frame.
		for(int i = 0; i < MissionSucces.Length; i++)
		MissionSucces [i].SetActive (false);
		GamePaused = false;
		Missions.SetActive (false);
	}



	public void OpenMissionSummary ()
	{
		// Pausing here freezes gameplay while the summary is open; Close is the call that undoes
		// it.
		GamePaused = true;


		Missions.SetActive (true);
		// Rereads stored progress, but the Build fields from furnace onward are not reloaded here
		// and keep the values Start or the completion methods left in memory.
		FindRockyIsland = PlayerPrefs.GetInt("FindRockyIsland");
		FindTheIsland = PlayerPrefs.GetInt("FindTheIsland");
		KillShark = PlayerPrefs.GetInt("KillShark");
		KillStag = PlayerPrefs.GetInt("KillStag");
		KillWolf = PlayerPrefs.GetInt("KillWolf");
		KillSkeleton = PlayerPrefs.GetInt("KillSkeleton");
		CatchFish = PlayerPrefs.GetInt("CatchFish");
		CookFish = PlayerPrefs.GetInt("CookFish");
		BoilWater = PlayerPrefs.GetInt("BoilWater");
		ChopTree = PlayerPrefs.GetInt("ChopTree");
		MineRock = PlayerPrefs.GetInt("MineRock");
		RefuelBoat = PlayerPrefs.GetInt("RefuelBoat");
		BuildFoundation = PlayerPrefs.GetInt("BuildFoundation");
		BuildStorageCrate = PlayerPrefs.GetInt("BuildStorageCrate");
		BuildFire = PlayerPrefs.GetInt("BuildFire");
		BuildBed = PlayerPrefs.GetInt("BuildBed");
		Collect20Bamboo = PlayerPrefs.GetInt("Collect20Bamboo");
		Collect20Leaf = PlayerPrefs.GetInt("Collect20Leaf");
		TreasureCratesFound = PlayerPrefs.GetInt("TreasureCratesFound");
		Search40TrashCans = PlayerPrefs.GetInt("Search40TrashCans");
		Kill50Zombies = PlayerPrefs.GetInt("Kill50Zombies");

		// Raw counts are written first and replaced below with capped text once a target is
		// reached; the leaf and crate labels are not set here, so below target they keep their
		// last text.
		Collect20BambooText.text = Collect20Bamboo + "/20";
		Search40TrashCansText.text = Search40TrashCans + "/40";
		Kill50ZombiesText.text = Kill50Zombies + "/50";

		// Ticks are only switched on in this method, never off, so a tick once shown stays active
		// through later summary openings.
		if (FindTheIsland == 2) {
			CompleteTicks [0].SetActive (true);
		}

		if (KillShark == 2) {
			CompleteTicks [1].SetActive (true);
		}

		if (CatchFish == 2) {
			CompleteTicks [2].SetActive (true);
		}

		if (CookFish == 2) {
			CompleteTicks [3].SetActive (true);
		}
		if (BoilWater == 2) {
			CompleteTicks [4].SetActive (true);
		}
		if (ChopTree == 2) {
			CompleteTicks [5].SetActive (true);
		}
		if (MineRock == 2) {
			CompleteTicks [6].SetActive (true);
		}
		if (RefuelBoat == 2) {
			CompleteTicks [7].SetActive (true);
		}
		if (BuildFoundation == 2) {
			CompleteTicks [8].SetActive (true);
		}
		if (BuildStorageCrate == 2) {
			CompleteTicks [9].SetActive (true);
		}
		if (BuildFire == 2) {
			CompleteTicks [10].SetActive (true);
		}
		if (BuildBed == 2) {
			CompleteTicks [11].SetActive (true);
		}
		// The counters use ">=" here, so a total past the target still shows the tick and the capped label.
		if (Collect20Bamboo >= 20) {
			CompleteTicks [12].SetActive (true);
			Collect20BambooText.text = "20/20";
		}
		if (Collect20Leaf >= 20) {
			CompleteTicks [13].SetActive (true);
			Collect20LeafText.text = "20/20";
		}
		// AddCrate stores 15 after the fourteenth crate, so the >= test is what still ticks this
		// mission.
		if (TreasureCratesFound >= 14) {
			TreasureCratesFoundText.text = "14/14";
			CompleteTicks [14].SetActive (true);
		}
		// Indexes from 15 upward must match the MissionSucces index each completion method uses,
		// for example 24 for the animal trap in both places.
		if (FindRockyIsland == 2) {
			CompleteTicks [15].SetActive (true);
		}
		if (KillStag == 2) {
			CompleteTicks [16].SetActive (true);
		}
		if (KillWolf == 2) {
			CompleteTicks [17].SetActive (true);
		}
		if (KillSkeleton == 2) {
			CompleteTicks [18].SetActive (true);
		}
		if (BuildFurnace == 2) {
			CompleteTicks [19].SetActive (true);
		}
		if (BuildWorkBench == 2) {
			CompleteTicks [20].SetActive (true);
		}
		if (BuildSleepingBag == 2) {
			CompleteTicks [21].SetActive (true);
		}
		if (BuildChair == 2) {
			CompleteTicks [22].SetActive (true);
		}
		if (BuildTable == 2) {
			CompleteTicks [23].SetActive (true);
		}
		if (BuildAnimalTrap == 2) {
			CompleteTicks [24].SetActive (true);
		}
		if (BuildFishTrap == 2) {
			CompleteTicks [25].SetActive (true);
		}
		if (BuildFirePlace == 2) {
			CompleteTicks [26].SetActive (true);
		}
		if (BuildTorchStand == 2) {
			CompleteTicks [27].SetActive (true);
		}
		if (BuildCeilingLight == 2) {
			CompleteTicks [28].SetActive (true);
		}
		if (Search40TrashCans >= 40) {
			Search40TrashCansText.text = "40/40";
			CompleteTicks [29].SetActive (true);
		}
		if (Kill50Zombies >= 50) {
			Kill50ZombiesText.text = "50/50";
			CompleteTicks [30].SetActive (true);
		}



	}

	/// <summary>
	/// Pattern shared by every one-off mission below: the in-memory flag blocks a second reward,
	/// the flag is saved before the payout, then the panel, coins, sounds and delayed ad follow; a
	/// repeat call does nothing.
	/// </summary>
	public void IslandFound ()
	{
		if (FindTheIsland == 2) {
		} else {
			GamePaused = true;
			FindTheIsland = 2;
			PlayerPrefs.SetInt ("FindTheIsland", FindTheIsland);
			MissionSucces [0].SetActive (true);
			// With 1200 coins stored this saves 1700; if the key is absent, the current Coins
			// field is the starting value.
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			// Each mission is tied to one ad service; this one and several others use AppLovin,
			// while the rest use Chartboost or AdMob.
			StartCoroutine(ApplovinAdWait ());
		}
	}

	/// <summary>
	/// Same flow as IslandFound with panel index 1 and a Chartboost ad.
	/// </summary>
	public void KillAShark ()
	{

		if (KillShark == 2) {
		} else {
			GamePaused = true;
			KillShark = 2;
			PlayerPrefs.SetInt ("KillShark", KillShark);
			MissionSucces [1].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());

		}
	}

	/// <summary>
	/// Same flow with panel index 2 and an AppLovin ad.
	/// </summary>
	public void CatchaFish ()
	{


		if (CatchFish == 2) {
		} else {
			GamePaused = true;
			CatchFish = 2;
			PlayerPrefs.SetInt ("CatchFish", CatchFish);
			MissionSucces [2].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ApplovinAdWait ());
		}
	}

	public void CookaFish ()
	{

		if (CookFish == 2) {
		} else {
			GamePaused = true;
			CookFish = 2;
			PlayerPrefs.SetInt ("CookFish", CookFish);
			MissionSucces [3].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	public void BoilsomeWater ()
	{

		if (BoilWater == 2) {
		} else {
			GamePaused = true;
			BoilWater = 2;
			PlayerPrefs.SetInt ("BoilWater", BoilWater);
			MissionSucces [4].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ApplovinAdWait ());
		}
	}

	/// <summary>
	/// Same flow with panel index 5 and a Chartboost ad.
	/// </summary>
	public void ChopaTree ()
	{


		if (ChopTree == 2) {
		} else {
			GamePaused = true;
			ChopTree = 2;
			PlayerPrefs.SetInt ("ChopTree", ChopTree);
			MissionSucces [5].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	public void BreakaRock ()
	{

		if (MineRock == 2) {
		} else {
			GamePaused = true;
			MineRock = 2;
			PlayerPrefs.SetInt ("MineRock", MineRock);
			MissionSucces [6].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ApplovinAdWait ());
		}
	}

	public void FuelBoat ()
	{

		if (RefuelBoat == 2) {
		} else {
			GamePaused = true;
			RefuelBoat = 2;
			PlayerPrefs.SetInt ("RefuelBoat", RefuelBoat);
			MissionSucces [7].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	public void PlaceFoundation ()
	{


		if (BuildFoundation == 2) {
		} else {
			GamePaused = true;
			BuildFoundation = 2;
			PlayerPrefs.SetInt ("BuildFoundation", BuildFoundation);
			MissionSucces [8].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ApplovinAdWait ());
		}
	}

	public void PlaceStorageCrate ()
	{

		if (BuildStorageCrate == 2) {
		} else {
			GamePaused = true;
			BuildStorageCrate = 2;
			PlayerPrefs.SetInt ("BuildStorageCrate", BuildStorageCrate);
			MissionSucces [9].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	/// <summary>
	/// Same flow with panel index 10; from here the AdMob path is used.
	/// </summary>
	public void PlaceFire ()
	{


		if (BuildFire == 2) {
		} else {
			GamePaused = true;
			BuildFire = 2;
			PlayerPrefs.SetInt ("BuildFire", BuildFire);
			MissionSucces [10].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(AdmobAdWait ());
		}
	}

	public void PlaceBed ()
	{


		if (BuildBed == 2) {
		} else {
			GamePaused = true;
			BuildBed = 2;
			PlayerPrefs.SetInt ("BuildBed", BuildBed);
			MissionSucces [11].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(AdmobAdWait ());
		}
	}

	/// <summary>
	/// Adds to the stored total rather than the field, so progress carries across sessions; the
	/// argument is not range-checked, so a negative amount lowers the count.
	/// </summary>
	public void AddBamboo (int bambootoadd)
	{
		Collect20Bamboo = PlayerPrefs.GetInt ("Collect20Bamboo");
		Collect20Bamboo += bambootoadd;
		PlayerPrefs.SetInt ("Collect20Bamboo", Collect20Bamboo);
		Collect20BambooText.text = Collect20Bamboo + "/20";
		// Only the call that lands exactly on 20 pays out: 18 plus 2 gives 20 and rewards once,
		// and the next call gives 21 and only caps the label; a step from 19 to 22 goes straight
		// to the else branch with no reward.
		if (Collect20Bamboo == 20) {
			GamePaused = true;
			Collect20BambooText.text = "20/20";
			PlayerPrefs.SetInt ("Collect20Bamboo", Collect20Bamboo);
			MissionSucces [12].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(AdmobAdWait ());

		} else if (Collect20Bamboo >= 20) {
			// Totals above 20 stay stored as they are; only the label is capped.
			Collect20BambooText.text = "20/20";
		}
	}

	/// <summary>
	/// Same flow as AddBamboo, with panel index 13 and its own stored key.
	/// </summary>
	public void AddLeaf (int leaftoadd)
	{

		Collect20Leaf = PlayerPrefs.GetInt ("Collect20Leaf");
		Collect20Leaf += leaftoadd;

		PlayerPrefs.SetInt ("Collect20Leaf", Collect20Leaf);
		Collect20LeafText.text = Collect20Leaf + "/20";
		// Same exact-match rule as bamboo: only a total of exactly 20 triggers the reward.
		if (Collect20Leaf == 20) {
			GamePaused = true;
			Collect20LeafText.text = "20/20";
			PlayerPrefs.SetInt ("Collect20Leaf", Collect20Leaf);
			MissionSucces [13].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(AdmobAdWait ());

		} else if (Collect20Leaf >= 20) {
			Collect20LeafText.text = "20/20";
		}
	}

	/// <summary>
	/// Same flow as AddBamboo with a target of 14, except the stored total is pushed past the
	/// target on completion.
	/// </summary>
	public void AddCrate (int cratetoadd)
	{


		TreasureCratesFound = PlayerPrefs.GetInt ("TreasureCratesFound");
		TreasureCratesFound += cratetoadd;
		PlayerPrefs.SetInt ("TreasureCratesFound", TreasureCratesFound);
		TreasureCratesFoundText.text = TreasureCratesFound + "/14";
		if (TreasureCratesFound == 14) {
			GamePaused = true;
			// Raising the total to 15 takes it past the exact-match test for good: 13 plus 1 gives
			// 14, rewards and saves 15, and the next crate saves 16 while the label stays 14/14.
			TreasureCratesFound = 15;
			TreasureCratesFoundText.text = "14/14";
			PlayerPrefs.SetInt ("TreasureCratesFound", TreasureCratesFound);
			MissionSucces [14].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());

		} else if (TreasureCratesFound >= 14) {
			TreasureCratesFoundText.text = "14/14";
		}
	}

	/// <summary>
	/// One-off pattern again with panel index 15; indexes 15 to 28 match the later tick block in
	/// OpenMissionSummary.
	/// </summary>
	public void RockyIslandFound ()
	{


		if (FindRockyIsland == 2) {
		} else {
			GamePaused = true;
			FindRockyIsland = 2;
			PlayerPrefs.SetInt ("FindRockyIsland", FindRockyIsland);
			MissionSucces [15].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	public void KillAStag ()
	{


		if (KillStag == 2) {
		} else {
			GamePaused = true;
			KillStag = 2;
			PlayerPrefs.SetInt ("KillStag", KillStag);
			MissionSucces [16].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	public void KillAWolf ()
	{


		if (KillWolf == 2) {
		} else {
			GamePaused = true;
			KillWolf = 2;
			PlayerPrefs.SetInt ("KillWolf", KillWolf);
			MissionSucces [17].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	public void KillASkeleton ()
	{



		if (KillSkeleton == 2) {
		} else {
			GamePaused = true;
			KillSkeleton = 2;
			PlayerPrefs.SetInt ("KillSkeleton", KillSkeleton);
			MissionSucces [18].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	/// <summary>
	/// One-off pattern with panel index 19 and an AppLovin ad; this flag is not reloaded by
	/// OpenMissionSummary.
	/// </summary>
	public void PlaceFurnace ()
	{


		if (BuildFurnace == 2) {
		} else {
			GamePaused = true;
			BuildFurnace = 2;
			PlayerPrefs.SetInt ("BuildFurnace", BuildFurnace);
			MissionSucces [19].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ApplovinAdWait ());
		}
	}

	public void PlaceWorkBench ()
	{


		if (BuildWorkBench == 2) {
		} else {
			GamePaused = true;
			BuildWorkBench = 2;
			PlayerPrefs.SetInt ("BuildWorkBench", BuildWorkBench);
			MissionSucces [20].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ApplovinAdWait ());
		}
	}

	public void PlaceSleepingBag ()
	{


		if (BuildSleepingBag == 2) {
		} else {
			GamePaused = true;
			BuildSleepingBag = 2;
			PlayerPrefs.SetInt ("BuildSleepingBag", BuildSleepingBag);
			MissionSucces [21].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ApplovinAdWait ());
		}
	}

	public void PlaceChair ()
	{


		if (BuildChair == 2) {
		} else {
			GamePaused = true;
			BuildChair = 2;
			PlayerPrefs.SetInt ("BuildChair", BuildChair);
			MissionSucces [22].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			// This mission pays 250, where the other one-off missions pay 500.
			Coins += 250;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(AdmobAdWait ());
		}
	}

	/// <summary>
	/// One-off pattern with panel index 23 and a Chartboost ad.
	/// </summary>
	public void PlaceTable ()
	{


		if (BuildTable == 2) {
		} else {
			GamePaused = true;
			BuildTable = 2;
			PlayerPrefs.SetInt ("BuildTable", BuildTable);
			MissionSucces [23].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	public void PlaceAnimalTrap ()
	{


		if (BuildAnimalTrap == 2) {
		} else {
			GamePaused = true;
			BuildAnimalTrap = 2;
			PlayerPrefs.SetInt ("BuildAnimalTrap", BuildAnimalTrap);
			MissionSucces [24].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	public void PlaceFishTrap ()
	{


		if (BuildFishTrap == 2) {
		} else {
			GamePaused = true;
			BuildFishTrap = 2;
			PlayerPrefs.SetInt ("BuildFishTrap", BuildFishTrap);
			MissionSucces [25].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	/// <summary>
	/// One-off pattern with panel index 26, placed after the trap missions in index order.
	/// </summary>
	public void PlaceFirePlace ()
	{


		if (BuildFirePlace == 2) {
		} else {
			GamePaused = true;
			BuildFirePlace = 2;
			PlayerPrefs.SetInt ("BuildFirePlace", BuildFirePlace);
			MissionSucces [26].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ApplovinAdWait ());
		}
	}

	public void PlaceTorchStand ()
	{



		if (BuildTorchStand == 2) {
		} else {
			GamePaused = true;
			BuildTorchStand = 2;
			PlayerPrefs.SetInt ("BuildTorchStand", BuildTorchStand);
			MissionSucces [27].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ChartboostAdWait ());
		}
	}

	public void PlaceCeilingLight ()
	{


		if (BuildCeilingLight == 2) {
		} else {
			GamePaused = true;
			BuildCeilingLight = 2;
			PlayerPrefs.SetInt ("BuildCeilingLight", BuildCeilingLight);
			MissionSucces [28].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(ApplovinAdWait ());
		}
	}

	/// <summary>
	/// Counted mission with a target of 40, following the AddBamboo flow with panel index 29.
	/// </summary>
	public void AddTrashSearched (int trashtoadd)
	{

		Search40TrashCans = PlayerPrefs.GetInt ("Search40TrashCans");
		Search40TrashCans += trashtoadd;
		PlayerPrefs.SetInt ("Search40TrashCans", Search40TrashCans);
		Search40TrashCansText.text = Search40TrashCans + "/40";
		// Exact-match rule again: a total jumping from 39 to 41 passes the target without a reward
		// and only caps the label.
		if (Search40TrashCans == 40) {
			GamePaused = true;
			Search40TrashCansText.text = "40/40";
			PlayerPrefs.SetInt ("Search40TrashCans", Search40TrashCans);
			MissionSucces [29].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			// The two counted missions with the largest targets pay 1500 instead of 500.
			Coins += 1500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(AdmobAdWait ());
		} else if (Search40TrashCans >= 40) {
			Search40TrashCansText.text = "40/40";
		}
	}
	/// <summary>
	/// Counted mission with a target of 50, following the same flow with panel index 30 and an
	/// AdMob ad.
	/// </summary>
	public void AddZombieKill (int ZombieKilltoadd)
	{

		Kill50Zombies = PlayerPrefs.GetInt ("Kill50Zombies");
		Kill50Zombies += ZombieKilltoadd;
		PlayerPrefs.SetInt ("Kill50Zombies", Kill50Zombies);
		Kill50ZombiesText.text = Kill50Zombies + "/50";
		// Pays out only when the stored total is exactly 50, so later kills keep adding to the
		// stored count without a second reward.
		if (Kill50Zombies == 50) {
			GamePaused = true;
			Kill50ZombiesText.text = "50/50";
			PlayerPrefs.SetInt ("Kill50Zombies", Kill50Zombies);
			MissionSucces [30].SetActive (true);
			Coins = PlayerPrefs.GetInt(COINS, Coins);
			Coins += 1500;
			PlayerPrefs.SetInt(COINS, Coins);
			CashSound.Play();
			CompletedSound.Play ();
			StartCoroutine(AdmobAdWait ());
		} else if (Kill50Zombies >= 50) {
			Kill50ZombiesText.text = "50/50";
		}		
	}
}
