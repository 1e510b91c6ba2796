/*
 * Swaps which of two water setups is active, depending on whether an object tagged Player or Truck
 * is inside this trigger. On entry the CheckIfUnderWater and vp_SwimmingTrigger components on
 * WaterTrigger are switched on and the ocean pair on WaterTriggerOcean switched off; on exit the
 * reverse happens. Start applies the current flag once, so the scene begins in one consistent
 * state.
 */
using UnityEngine;

public class ActivateOcean : MonoBehaviour {
    private bool insideTrigger;

    public GameObject WaterTriggerOcean;
    public GameObject WaterTrigger;
	/// <summary>
	/// insideTrigger is private and not serialized, so it is normally still false here and Start
	/// selects the ocean set.
	/// </summary>
	void Start () {
        if (!insideTrigger){
            cktriggerfalse();
        }
		if (insideTrigger){
			cktriggertrue();
		}
	}

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = true;
            cktriggertrue();
        }else if (other.tag == "Truck")
        {
			insideTrigger = true;
			cktriggertrue();
		}
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.tag == "Player")
        {
            insideTrigger = false;
            cktriggerfalse();
        }else if (other.tag == "Truck"){
			insideTrigger = false;
			cktriggerfalse();
		}
    }

    /// <summary>
    /// Both GameObjects must be assigned and carry all four components, or GetComponent returns
    /// null and the assignment throws.
    /// </summary>
    public void cktriggertrue(){
        WaterTriggerOcean.GetComponent<CheckIfUnderWaterOcean>().enabled = false;
        WaterTriggerOcean.GetComponent<SwimTriggerOcean>().enabled = false;
		WaterTrigger.GetComponent<CheckIfUnderWater>().enabled = true;
        WaterTrigger.GetComponent<vp_SwimmingTrigger>().enabled = true;

    }

	public void cktriggerfalse(){
        WaterTriggerOcean.GetComponent<CheckIfUnderWaterOcean>().enabled = true;
        WaterTriggerOcean.GetComponent<SwimTriggerOcean>().enabled = true;
		WaterTrigger.GetComponent<CheckIfUnderWater>().enabled = false;
		WaterTrigger.GetComponent<vp_SwimmingTrigger>().enabled = false;

	}
}
