/*
 * Opens the HuntersCamp gate when an object tagged Player enters this trigger and shuts it when
 * the player leaves. Each move plays a named clip and the same AudioSource.
 */
using UnityEngine;

public class DoorTrigger : MonoBehaviour {
    public GameObject HuntersCamp;
    public bool insideTrigger;
	// Use this for initialization
	void Start () {
		
	}
	
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = true;
            opendoor();
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = false;
            shutdoor();
        }
    }

    void opendoor(){
        // Animation.Play looks the clip up by name, so opengate and shutgate must exist on that
        // Animation component.
        HuntersCamp.GetComponent<Animation>().Play("opengate");
        HuntersCamp.GetComponent<AudioSource>().Play();
    }

    void shutdoor(){
        HuntersCamp.GetComponent<Animation>().Play("shutgate");
        HuntersCamp.GetComponent<AudioSource>().Play();
    }
}
