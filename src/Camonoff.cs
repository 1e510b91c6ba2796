using UnityEngine;

public class Camonoff : MonoBehaviour {
    public GameObject model;
	// Use this for initialization
	void Start () {
        // Activating then deactivating in the same Start leaves the model hidden, after it has
        // been enabled once.
        model.SetActive(true);
        model.SetActive(false);
    }
}
