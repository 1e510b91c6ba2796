/*
 * Sets insideTrigger when an object tagged Enemy enters this trigger and clears it when one
 * leaves; with two enemies inside, the first exit clears it.
 */
using UnityEngine;

public class CarKill : MonoBehaviour {
    private bool insideTrigger;

    public GameObject RoadKillTrigger;
	// Use this for initialization
	void Start () {
		
	}
	

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Enemy")
        {
            insideTrigger = true;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Enemy")
        {
            insideTrigger = false;
        }
    }
}
