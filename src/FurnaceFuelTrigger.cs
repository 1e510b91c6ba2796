/*
 * Takes in a bow drill when an object tagged BowDrill enters while the Furnace has none. It marks
 * the furnace as having one, moves the object under Binit, and puts a new bowdrill instance into
 * the inventory found by tag at Start.
 */
using UnityEngine;

public class FurnaceFuelTrigger : MonoBehaviour
{

    public GameObject SmeltFurnace;
    public GameObject bowdrill;

    public GameObject Binit;

    private GameObject UltimateInventoryPro;

    // Start is called before the first frame update
    void Start()
    {
        UltimateInventoryPro = GameObject.FindWithTag("UltimateInv");
    }


    private void OnTriggerEnter(Collider other)
    { 

        if (other.tag == "BowDrill" && SmeltFurnace.GetComponent<Furnace>().bdrill == false)
        {
            SmeltFurnace.GetComponent<Furnace>().addbowdrill();
            other.transform.parent = (Binit.transform);

            GameObject BowDrillItem = Instantiate(bowdrill);

            UltimateInventoryPro.GetComponent<UI_Inventory>().PickupItem(BowDrillItem);
            UltimateInventoryPro.GetComponent<UI_Inventory>().UpdateInventoryUI();

      
        }

    }


    
    

    

    
}
