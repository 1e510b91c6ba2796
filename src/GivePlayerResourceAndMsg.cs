/*
 * Works as a harvestable resource. Each Damage call subtracts from MaxHealth. When the value lands
 * exactly on one of the thresholds, a log (and at the last two thresholds also a leaf) goes into
 * the UI_Inventory on the object tagged UltimateInv, and msg prefabs are spawned. msg needs at
 * least two entries.
 */
using UnityEngine;

public class GivePlayerResourceAndMsg : MonoBehaviour
{

    GameObject inventory;

    public GameObject[] msg;
    public GameObject log;
    public GameObject leaf;

    public float MaxHealth = 1.0f;

    void Start()
    {

        inventory = GameObject.FindWithTag("UltimateInv");
    }
    public void Damage(float damage)
    {
        MaxHealth -= damage;

        // Exact float equality: from 500, steps of 100 hit every threshold, but steps of 150 give
        // 350, 200, 50, -100, so only the 200 branch fires and 0 is never reached.
        if (MaxHealth == 400)
        {

            var LogObject = Instantiate(log);
            inventory.GetComponent<UI_Inventory>().PickupItem(LogObject);

            Instantiate(msg[0]);
        }


        if (MaxHealth == 300)
        {

            var LogObject = Instantiate(log);
            inventory.GetComponent<UI_Inventory>().PickupItem(LogObject);

            Instantiate(msg[0]);
        }


        if (MaxHealth == 200)
        {
            var LogObject = Instantiate(log);
            inventory.GetComponent<UI_Inventory>().PickupItem(LogObject);

            Instantiate(msg[0]);
        }


        if (MaxHealth == 100)
        {
           
            var LogObject = Instantiate(log);
            inventory.GetComponent<UI_Inventory>().PickupItem(LogObject);

            Instantiate(msg[0]);

            var leafObject = Instantiate(leaf);
            inventory.GetComponent<UI_Inventory>().PickupItem(leafObject);

            Instantiate(msg[1]);
        }

        // Reaching 0 resets the value to 500 so the cycle can repeat. With the default 1.0,
        // Damage(1) comes straight here.
        if (MaxHealth == 0)
        {
            MaxHealth = 500.0f;
            var LogObject = Instantiate(log);
            inventory.GetComponent<UI_Inventory>().PickupItem(LogObject);

            Instantiate(msg[0]);

            var leafObject = Instantiate(leaf);
            inventory.GetComponent<UI_Inventory>().PickupItem(leafObject);

            Instantiate(msg[1]);
        }

    }
   

}
