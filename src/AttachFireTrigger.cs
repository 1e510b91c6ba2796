/*
 * On hitting an object tagged EmeraldAi, parents Fire to it and makes Fire's rigidbody kinematic
 * without gravity, so it moves with that object instead of falling.
 */
using UnityEngine;

public class AttachFireTrigger : MonoBehaviour {
    public GameObject Fire;
	// Use this for initialization
	void Start ()
    {
        
    }
	
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "EmeraldAi")
        {
            Fire.transform.parent = collision.transform;
            Fire.GetComponent<Rigidbody>().isKinematic = true;
            Fire.GetComponent<Rigidbody>().useGravity = false;
        }
    }
}
