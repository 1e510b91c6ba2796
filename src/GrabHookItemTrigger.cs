/*
 * Handles items that touch this trigger. A HookItem has its MoveItem component disabled and
 * attaches through AttatchToHook, while a TreasureItem attaches through its own TreasureItem
 * component.
 */
using UnityEngine;

public class GrabHookItemTrigger : MonoBehaviour
{

    public GameObject Hook;

    // Start is called before the first frame update
    void Start()
    {
        
    }

   
    void OnTriggerEnter(Collider other)
    {

        if (other.tag == "HookItem")
        {
            other.GetComponent<MoveItem>().enabled = false;
            other.GetComponent<AttatchToHook>().attach();
        }

        if (other.tag == "TreasureItem")
        {
            other.GetComponent<TreasureItem>().attach();
        }
    }





}
