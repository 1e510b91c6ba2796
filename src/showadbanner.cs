/*
 * Shows a banner ad when the scene starts unless the NOADS key is 1.
 */
using UnityEngine;
using AppAdvisory.Ads;

public class showadbanner : MonoBehaviour {
	public int NOADS;
	// Use this for initialization
	void Start () {

		NOADS = PlayerPrefs.GetInt("NOADS");
		if ( NOADS == 1){

		}else{

		AdsManager.instance.ShowBanner ();

		}
	}

}
