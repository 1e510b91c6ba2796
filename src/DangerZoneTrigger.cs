/*
 * While a Player or Truck is inside this trigger, every object in Plane1 is deactivated, every
 * object in Plane2 activated, and DangerZone is set true on Uni's UniStormTimeEventExample_Mobile
 * component. Leaving reverses all three. Null entries in either array or a missing component on
 * Uni throw.
 */
using UnityEngine;

public class DangerZoneTrigger : MonoBehaviour {
    public GameObject[] Plane1;
    public GameObject[] Plane2;
    public GameObject Uni;
    private bool insideTrigger;
	// Use this for initialization
	void Start () {
		
	}
	

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player"){
            insideTrigger = true;
            disable();
        }

        // A separate if, not else-if, but an object carries one tag, so at most one branch runs
        // per call.
        if (other.tag == "Truck")
        {
            insideTrigger = true;
            disable();
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = false;
            enable();

        }
        if (other.tag == "Truck")
        {
			insideTrigger = false;
			enable();
		}
    }

    private void disable(){
        foreach (GameObject p1 in Plane1)
        {
            p1.SetActive(false);
            
        }

        foreach (GameObject p2 in Plane2)
        {
			p2.SetActive(true);
		}
        Uni.GetComponent<UniStormTimeEventExample_Mobile>().DangerZone = true;
       


    }

    /// <summary>
    /// Plane2 is hidden and the flag cleared before Plane1 is shown again, the reverse of disable's
    /// order.
    /// </summary>
    private void enable()
    {
		foreach (GameObject p2 in Plane2)
		{
			p2.SetActive(false);
		}
        Uni.GetComponent<UniStormTimeEventExample_Mobile>().DangerZone = false;

		foreach (GameObject p1 in Plane1)
		{
			p1.SetActive(true);
		}
	}
}
