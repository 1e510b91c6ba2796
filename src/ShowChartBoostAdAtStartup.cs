using UnityEngine;
using ChartboostSDK;

public class ShowChartBoostAdAtStartup : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Shows on every Start, without the NOADS check used in the other ad scripts.
		showad ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void showad()
	{
		Chartboost.showInterstitial (CBLocation.Default);
	}
}
