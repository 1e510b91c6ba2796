/*
 * Stores the saved-game flags in PlayerPrefs and switches to the loading screen for a new or a
 * continued game. Start caches savedagame, and loadgame later checks it to mark the next load as
 * coming from the menu. reset clears the stored positions and stats and advances a terrain
 * counter.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HasSavedaGameCheck : MonoBehaviour {

	public int savedagame;
	public int isgameloadedfrommenu;
	public int GrassGrowAgain;
	public int SaveOriginalGrass;

	
	public float TruckX;
	public float TruckY;
	public float TruckZ;
	public float rTruckX;
	public float rTruckY;
	public float rTruckZ;

	public float PlayerX;
	public float PlayerY;
	public float PlayerZ;
	public float rPlayerX;
	public float rPlayerY;
	public float rPlayerZ;


	public float ffood;
	public float water;
	public float wwarmth;
	public float ddryness;
	public float stamina;

	public int NewTerrainSpawn;

	// Use this for initialization
	void Start () {
		savedagame = PlayerPrefs.GetInt("savedagame");
	}

	public void saved()
	{ 
		savedagame = 1;
		PlayerPrefs.SetInt("savedagame", savedagame);
		savedagame = PlayerPrefs.GetInt("savedagame");
	}
	public void reset()
	{
		PlayerPrefs.DeleteKey("savedagame");
		PlayerPrefs.DeleteKey("isgameloadedfrommenu");
		PlayerPrefs.DeleteKey("TruckX");
		PlayerPrefs.DeleteKey("TruckY");
		PlayerPrefs.DeleteKey("TruckZ");
		PlayerPrefs.DeleteKey("rTruckX");
		PlayerPrefs.DeleteKey("rTruckY");
		PlayerPrefs.DeleteKey("rTruckZ");
		PlayerPrefs.DeleteKey("PlayerX");
		PlayerPrefs.DeleteKey("PlayerY");
		PlayerPrefs.DeleteKey("PlayerZ");
		PlayerPrefs.DeleteKey("ffood");
		PlayerPrefs.DeleteKey("water");
		PlayerPrefs.DeleteKey("ddryness");
		PlayerPrefs.DeleteKey("stamina");
		PlayerPrefs.DeleteKey("HoursPast");
		// Counts up from this field's current value, not the stored one, and wraps to 0 once it
		// passes 3. Successive resets starting from 0 store 1, 2, 3, 0.
		NewTerrainSpawn++;
		PlayerPrefs.SetInt("NewTerrainSpawn", NewTerrainSpawn);
		NewTerrainSpawn = PlayerPrefs.GetInt("NewTerrainSpawn");
		if (NewTerrainSpawn > 3){
			NewTerrainSpawn = 0;
			PlayerPrefs.SetInt("NewTerrainSpawn", NewTerrainSpawn);
			NewTerrainSpawn = PlayerPrefs.GetInt("NewTerrainSpawn");
		
		}
		// Timers are cancelled and the time scale is set back to 1 before the scene change, so a
		// changed scale does not carry into the next scene.
		vp_Timer.CancelAll();
		vp_TimeUtility.TimeScale = 1f;
		SceneManager.LoadScene("LoadingScreen");
	}

	public void loadgame()
	{ 
		// savedagame comes from Start or from saved(). If neither set it to 1, the menu flag is
		// left as it is stored.
		if (savedagame == 1){
			isgameloadedfrommenu = 1;
			PlayerPrefs.SetInt("isgameloadedfrommenu", isgameloadedfrommenu);
		}
		
		vp_Timer.CancelAll();
		vp_TimeUtility.TimeScale = 1f;
		SceneManager.LoadScene("LoadingScreen");
	}
}
