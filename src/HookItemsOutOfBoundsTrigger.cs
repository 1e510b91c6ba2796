using UnityEngine;

/// <summary>
/// Hook items that leave the play area are sent back to their spawn point.
/// </summary>
public class HookItemsOutOfBoundsTrigger : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    
    void OnTriggerEnter(Collider other)
    {


        if (other.tag == "HookItem")
        {
            other.GetComponent<AttatchToHook>().BacktoSpawnPointPosition();


        }
    }



}
