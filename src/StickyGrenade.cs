using UnityEngine;

/// <summary>
/// Launched explosive that parents itself to the first enemy-tagged or enemy-layer object it hits
/// and explodes through PrefabExplode.
/// </summary>
public class StickyGrenade : MonoBehaviour
{
	public float LifeTime = 3f;
	public float RigidbodyForce = 10f; // applies this forward force to the rigidbody on enable (if any)
	public float RigidbodySpin = 0f; // applies this torque force to the rigidbody on enable (if any)
    private int layerToStickToInt;
    private GameObject ExplosionPrefab;
    protected Rigidbody m_Rigidbody;
    protected vp_DamageHandler m_Handler;
    public GameObject c4;
    public string tagToStickTo = "Enemy";
    public string layerToStickTo = "Enemy";

    /// <summary>
    /// Relies on Awake having set m_Handler first; an empty DeathSpawnObjects array leaves
    /// ExplosionPrefab null, so PrefabExplode spawns nothing.
    /// </summary>
    void Start()
    {
        if (m_Handler.DeathSpawnObjects.Length > 0)
            ExplosionPrefab = GetComponent<vp_DamageHandler>().DeathSpawnObjects[0];
    }

    protected virtual void Awake()
    {
        m_Rigidbody = GetComponent<Rigidbody>();
		m_Handler = GetComponent<vp_DamageHandler>();
    }


    /// <summary>
    /// Runs on every enable, so a pooled grenade is thrown again each time it is reused.
    /// </summary>
    protected virtual void OnEnable()
    {
        if (m_Rigidbody == null)
            return;
        if (RigidbodyForce != 0f)
            m_Rigidbody.AddForce(transform.forward * RigidbodyForce, ForceMode.Impulse);
        if (RigidbodySpin != 0f)
            m_Rigidbody.AddTorque(UnityEngine.Random.rotation.eulerAngles * RigidbodySpin);
    }


    void OnCollisionEnter(Collision col)
    {
        // NameToLayer returns -1 for an unknown name, so only the tag test can then match.
        layerToStickToInt = LayerMask.NameToLayer(layerToStickTo);

        if ((col.gameObject.tag == tagToStickTo) || (col.gameObject.layer == layerToStickToInt))
        {
            // Removing the rigidbody stops physics from pulling the grenade off the object it hit.
            Destroy(GetComponent<Rigidbody>());
            c4.transform.parent = col.transform;
            // Converts the first contact point into the hit object's local space so the grenade
            // sits where it struck.
            transform.localPosition = col.transform.InverseTransformPoint(col.contacts[0].point);
            transform.localScale += new Vector3(1.0f, 1.0f, 1.0f);
        }

    }
    /// <summary>
    /// spawns the first death spawn object of the damage handler (if any)
    /// and destroys this gameobject
    /// </summary>
    public void PrefabExplode()
    {
        if (ExplosionPrefab != null)
            vp_Utility.Instantiate(ExplosionPrefab, transform.position, transform.rotation);

        vp_Utility.Destroy(gameObject);
    }




}
