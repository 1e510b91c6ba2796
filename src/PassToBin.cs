using UnityEngine;

/// <summary>
/// Sends a log that went into the furnace out of the world.
/// </summary>
public class PassToBin : MonoBehaviour
{
    public void SendToBin()
    {
        Destroy(gameObject);
    }
}
