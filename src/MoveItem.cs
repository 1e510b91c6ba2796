using UnityEngine;

/// <summary>
/// Drift of a floating hook item; turned off by GrabHookItemTrigger when the item is hooked.
/// </summary>
public class MoveItem : MonoBehaviour
{
}
