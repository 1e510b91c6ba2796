/*
 * Plays a timed loading sequence, then moves to the main menu. Start shows a banner ad unless
 * NOADS is 1 and then starts BlinkText. Over 12 steps, BlinkText toggles the loadingText label and
 * reports progress 1 through 12 of 12 to the Interact status bar, then loads MainMenu.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using AppAdvisory.Ads;

public class LoadingFlash : MonoBehaviour {
	
    /// <summary>
    /// The current progress step. maxValue 12 matches the number of steps, so the last step fills
    /// the bar.
    /// </summary>
    private int currentValue;
    private int maxValue = 12;
	public int NOADS;

	void Start () 
	{
		NOADS = PlayerPrefs.GetInt("NOADS");
		// A missing key reads 0, so the banner shows unless ads have been turned off.
		if ( NOADS == 1){

		}else{
			AdsManager.instance.ShowBanner ();
		}
        StartCoroutine(BlinkText());
	}
	
	/// <summary>
	/// The waits add up to 16 seconds: six waits of 1 s, two of 2 s, then 1, 2, 1 and 1, and a
	/// final 1 before the scene loads. Odd steps hide the label and even steps show it, so it ends
	/// visible.
	/// </summary>
	public IEnumerator BlinkText()
	{
		yield return new WaitForSeconds(1f); 
		// Only the Text component is disabled and the object stays active. GameObject.Find skips
		// inactive objects, so it still finds the label on the next step.
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
        currentValue = 1;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
        currentValue = 2;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
        currentValue = 3;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
        currentValue = 4;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
        currentValue = 5;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

		yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
        currentValue = 6;
        // At step 6 of 12 the bar is reported as half full.
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

		yield return new WaitForSeconds(2f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
        currentValue = 7;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

        yield return new WaitForSeconds(2f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
        currentValue = 8;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

        yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
        currentValue = 9;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

        yield return new WaitForSeconds(2f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
        currentValue = 10;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

        yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = false;
        currentValue = 11;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

        yield return new WaitForSeconds(1f);
		GameObject.Find("loadingText").GetComponent<Text>().enabled = true;
        currentValue = 12;
        UltimateStatusBar.UpdateStatus("Interact", currentValue, maxValue);

        yield return new WaitForSeconds(1f);
        SceneManager.LoadScene("MainMenu");
    }
}
