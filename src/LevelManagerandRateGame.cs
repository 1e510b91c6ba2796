/*
 * Handles the main menu buttons: scene changes, starting a new or a saved game, the new-game
 * confirmation panel, store pages and quitting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelManagerandRateGame : MonoBehaviour {

	public int isgameloadedfrommenu;
	public int hasSavedAGame;
	public GameObject PanelStart;
	public GameObject HasSaved;
	public GameObject[] stufftodisable;
	// Use this for initialization
	void Start () {
	
	}

	public void loadShop(){
		SceneManager.LoadScene("IAPShop");
	}

	public void loadStatsMenu(){
		vp_Timer.CancelAll();
		vp_TimeUtility.TimeScale = 1f;
		// Depends on build order: from build index 1 this loads index 3.
		SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 2);
	}

	public void loadMainMenu(){
		vp_Timer.CancelAll();
		vp_TimeUtility.TimeScale = 1f;
		SceneManager.LoadScene("MainMenu");
	}

	public void loadGameLevel1(){
		// Erases every PlayerPrefs key, including savedagame, HasBackpack and NOADS, so the new
		// game starts from default values.
		PlayerPrefs.DeleteAll();
		isgameloadedfrommenu = 0;
		vp_Timer.CancelAll();
		vp_TimeUtility.TimeScale = 1f;
		SceneManager.LoadScene("HuntingForrest");
	}

	public void loadSavedGame(){
		// Reads the flag from the HasSavedaGameCheck on HasSaved, which loads it from PlayerPrefs
		// in its own Start.
		if ( HasSaved.GetComponent<HasSavedaGameCheck>().savedagame == 1 ){
			isgameloadedfrommenu = 1;
			PlayerPrefs.SetInt("isgameloadedfrommenu", isgameloadedfrommenu);
		}
		vp_Timer.CancelAll();
		vp_TimeUtility.TimeScale = 1f;
		SceneManager.LoadScene("1_MainScene");
	}

	public void RateGame(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.forestgame");
	}

	public void MoreGames(){
		Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
	}

	/// <summary>
	/// Hides each listed object and shows the confirmation panel. CancelGame sets all of them
	/// active again, whatever state they had before.
	/// </summary>
	public void NewGameWarning(){
		foreach(GameObject go in stufftodisable)
		{
			go.SetActive(false);
		}
		PanelStart.SetActive(true);

	}

	public void CancelGame(){
		foreach(GameObject go in stufftodisable)
		{
			go.SetActive(true);
		}
		PanelStart.SetActive(false);

	}


	public void reset()
	{
		PlayerPrefs.DeleteAll();
	}


	public void QuitGame(){
		Application.Quit();

	}
}
