/*
 * Does the reverse of the enemy-holder trigger: it deactivates the object tagged ItemHolder while
 * a PPLAYER or Boat collider is inside the trigger and reactivates it on exit.
 */
using UFPS;
using UnityEngine.UI;
using UnityEngine;

public class DisableOceanItemsTrigger : MonoBehaviour
{
    GameObject Holder;
    // Start is called before the first frame update
    void Start()
    {
        // Cached in Start because FindWithTag skips inactive objects, and this holder is
        // deactivated while something is inside.
        Holder = GameObject.FindWithTag("ItemHolder");
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "PPLAYER")
        {
            DisableItems();
        }
        if (other.tag == "Boat")
        {
            DisableItems();
        }

    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "PPLAYER")
        {
            EnableItems();
        }
        if (other.tag == "Boat")
        {
            EnableItems();
        }

    }
    public void DisableItems()
    {
        Holder.SetActive(false);
    }
    public void EnableItems()
    {
        Holder.SetActive(true);
    }

}
