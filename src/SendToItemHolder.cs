using UnityEngine;

/// <summary>
/// Parents this item under the item holder, so zone triggers toggle it with the holder.
/// </summary>
public class SendToItemHolder : MonoBehaviour
{

    GameObject Holder;
    // Start is called before the first frame update
    void Start()
    {
        Holder = GameObject.FindWithTag("ItemHolder");
        this.transform.parent = Holder.transform;
    }
}
