using UnityEngine;

/// <summary>
/// While its object is active, spawns one ObjectToSpawn at its own position every TimeSpawn
/// seconds until MaxObject have been spawned. The furnace drives it for smelted metal and sulfur.
/// </summary>
public class EnemySpawner : MonoBehaviour
{
    public GameObject ObjectToSpawn;
    public int MaxObject;
    public float TimeSpawn;

    private int spawned;
    private float timer;

    /// <summary>
    /// Each activation is a new run: the furnace turns the spawner off when its ore is smelted.
    /// </summary>
    void OnEnable()
    {
        spawned = 0;
        timer = 0f;
    }

    void Update()
    {
        if (ObjectToSpawn == null || spawned >= MaxObject)
        {
            return;
        }

        timer += Time.deltaTime;
        if (timer >= TimeSpawn)
        {
            timer = 0f;
            Instantiate(ObjectToSpawn, transform.position, transform.rotation);
            spawned++;
        }
    }
}
