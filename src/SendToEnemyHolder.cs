using UnityEngine;

/// <summary>
/// Parents this enemy under the enemy holder, so zone triggers toggle it with the holder.
/// </summary>
public class SendToEnemyHolder : MonoBehaviour
{

    GameObject Holder;
    // Start is called before the first frame update
    void Start()
    {
        Holder = GameObject.FindWithTag("EnemyHolder");
        this.transform.parent = Holder.transform;
    }
}
