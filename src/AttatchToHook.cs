using UnityEngine;

/// <summary>
/// A hook item: attach puts it on the hook, BacktoSpawnPointPosition puts it back where it was at
/// Start.
/// </summary>
public class AttatchToHook : MonoBehaviour
{
    /// <summary>
    /// When left empty, the Hook of the GrabHookItemTrigger in the scene is used.
    /// </summary>
    public GameObject Hook;

    private Vector3 SpawnPosition;
    private Quaternion SpawnRotation;

    void Start()
    {
        SpawnPosition = transform.position;
        SpawnRotation = transform.rotation;
    }

    public void attach()
    {
        if (Hook == null)
        {
            Hook = FindObjectOfType<GrabHookItemTrigger>().Hook;
        }

        transform.position = Hook.transform.position;
        transform.parent = Hook.transform;
    }

    public void BacktoSpawnPointPosition()
    {
        transform.parent = null;
        transform.position = SpawnPosition;
        transform.rotation = SpawnRotation;
    }
}
