using UnityEngine;

/// <summary>
/// Keeps Stair's world rotation equal to setrot's. Both fields must be assigned.
/// </summary>
public class SetDefaultRotation : MonoBehaviour {
	
	public GameObject Stair;
	public GameObject setrot;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Runs every frame, so any rotation set on Stair elsewhere is overwritten.
	fix ();
	}

	public void fix ()
    {
		Stair.transform.rotation = setrot.transform.rotation;
	}
}
