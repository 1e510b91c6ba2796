/*
 * Sparks the furnace when a bow drill enters while the Furnace holds five logs. opendoor swaps the
 * FPS and weapon cameras for FurnaceCamera, and closedoor restores them and hides SparkFurnaceMan.
 * showplayer steps through two-second waits: it shows SparkFurnaceMan, sparks the furnace, then
 * calls closedoor.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FurnaceSparkTrigger : MonoBehaviour
{

    public GameObject bowdrillpos;
    public GameObject SparkFurnaceMan;
    public GameObject SmeltFurnace;

    public GameObject FurnaceCamera;
    public GameObject Blacksmith;
    public GameObject furnacedooropen;
    public GameObject furnacedoorclose;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    void OnTriggerEnter(Collider other)
    {

        if (other.tag == "BowDrill" && SmeltFurnace.GetComponent<Furnace>().WoodInFurnace == 5)
        {

            SmeltFurnace.GetComponent<Furnace>().SparkFurnace();
        }

    }


    public void opendoor()
    {
    
        // The cameras are looked up by name on each call, so objects named FPSCamera and
        // WeaponCamera must exist in the scene.
        GameObject.Find("FPSCamera").GetComponent<Camera>().enabled = false;
        GameObject.Find("WeaponCamera").GetComponent<Camera>().enabled = false;
        FurnaceCamera.SetActive(true);
    }

    public void closedoor()
    {
      
        GameObject.Find("FPSCamera").GetComponent<Camera>().enabled = true;
        GameObject.Find("WeaponCamera").GetComponent<Camera>().enabled = true;
        FurnaceCamera.SetActive(false);

        SparkFurnaceMan.SetActive(false);

    }


    IEnumerator showplayer()
    {
        yield return new WaitForSeconds(2);
        SparkFurnaceMan.SetActive(true);

        yield return new WaitForSeconds(2);
        SmeltFurnace.GetComponent<Furnace>().SparkFurnace();

        yield return new WaitForSeconds(2);

        closedoor();

        StopCoroutine(showplayer());

    }
}
