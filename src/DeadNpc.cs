/*
 * On start, hides the RawImage on the object tagged Hitmark, then destroys this GameObject ten
 * seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DeadNpc : MonoBehaviour {
    public GameObject HitMarker;
	// Use this for initialization
	void Start () {
        // Replaces any value set in the Inspector; if no object has the tag, the result is null
        // and disableHitMark throws.
        HitMarker = GameObject.FindWithTag("Hitmark");
        disableHitMark();
        StartCoroutine(KillNpc());
	}
	
    IEnumerator KillNpc(){
        yield return new WaitForSeconds(10);
        StopCoroutine(KillNpc());
        Destroy(this.gameObject);
    }

    void disableHitMark()
    {
        HitMarker.GetComponent<RawImage>().enabled = false;
    }
}
