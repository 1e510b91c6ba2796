/*
 * Deactivates Atchments while an object with the exact tag "EmearaldAi" is inside this trigger and
 * reactivates it on exit.
 */
using UnityEngine;

public class SharkTrigger : MonoBehaviour {
    public GameObject Atchments;
	// Use this for initialization
	void Start () {
		
	}
	
    void OnTriggerEnter(Collider other){
        if (other.tag == "EmearaldAi"){
            disable();
        }
    }

    void OnTriggerExit(Collider other){
		if (other.tag == "EmearaldAi"){
			enable();
		}
	}

    public void enable(){
        Atchments.SetActive(true);
    }

    public void disable(){
		Atchments.SetActive(false);
	}
}
