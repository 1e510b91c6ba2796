/*
 * Switches fishing mode as a whole. OpenFishing enables the player's QM_Fishing component and
 * activates every object in Fishingobjs, and CloseFishing undoes both.
 */
using UnityEngine;

public class FishingModeController : MonoBehaviour
{
    public GameObject[] Fishingobjs;
    public GameObject player;

    // Start is called before the first frame update
    void Start()
    {
        
    }

   public void OpenFishing()
    {
        player.GetComponent<QM_Fishing>().enabled = true;
        foreach (var Fishingobj in Fishingobjs)
        {
            Fishingobj.SetActive(true);
        }
    }



    public void CloseFishing()
    {
        player.GetComponent<QM_Fishing>().enabled = false;
        foreach (var Fishingobj in Fishingobjs)
        {
            Fishingobj.SetActive(false);
        }
    }


}
