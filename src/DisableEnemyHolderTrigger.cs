/*
 * Keeps the object tagged EnemyHolder active while a collider tagged PPLAYER or Boat is inside
 * this trigger, and deactivates it when either one leaves. Start must have cached Holder before
 * any trigger event fires.
 */
using UFPS;
using UnityEngine.UI;
using UnityEngine;

public class DisableEnemyHolderTrigger : MonoBehaviour
{
    GameObject Holder;
    // Start is called before the first frame update
    void Start()
    {
        // Looked up once: FindWithTag returns only active objects, so a lookup made after
        // DisableItems had run would return null.
        Holder = GameObject.FindWithTag("EnemyHolder");
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "PPLAYER")
        {
            EnableItems();
        }

        if (other.tag == "Boat")
        {

            // Deactivating and then reactivating leaves the holder active, the same end state as a
            // player entering.
            DisableItems();
            EnableItems();
        }

    }

    void OnTriggerExit(Collider other)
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
    public void DisableItems()
    {
        Holder.SetActive(false);
    }
    public void EnableItems()
    {
        Holder.SetActive(true);
    }

}
