using UnityEngine;

/// <summary>
/// A treasure that can be fished up: attach puts it on the hook.
/// </summary>
public class TreasureItem : MonoBehaviour
{
    /// <summary>
    /// When left empty, the Hook of the GrabHookItemTrigger in the scene is used.
    /// </summary>
    public GameObject Hook;

    public void attach()
    {
        if (Hook == null)
        {
            GrabHookItemTrigger trigger = FindObjectOfType<GrabHookItemTrigger>();
            if (trigger != null)
            {
                Hook = trigger.Hook;
            }
        }
        if (Hook == null)
        {
            return;
        }

        transform.position = Hook.transform.position;
        transform.parent = Hook.transform;
    }
}
