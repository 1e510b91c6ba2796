using UnityEngine;

/// <summary>
/// Both callbacks are empty, but Unity still calls Update every frame.
/// </summary>
public class LoadAllSceneSavedData : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
