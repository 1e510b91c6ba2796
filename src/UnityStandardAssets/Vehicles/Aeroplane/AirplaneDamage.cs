/*
 * Crashes the plane on hard impacts: for every contact point of any collision, if EnterAirPlane
 * reports a speed of at least 200, the capsule collider is disabled and crashit.planecrash set.
 */
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane{
    public class AirplaneDamage : MonoBehaviour{

        public GameObject EnterPlane;
        public GameObject AirPlane;
        // Use this for initialization
        void Start () {
			
		}

		public void spawn()
		{
		}


		void OnCollisionEnter(Collision collision)
        {
            foreach (ContactPoint contact in collision.contacts)
            {
                // speed is km/h (rigidbody m/s × 3.6), so 200 is about 55.6 m/s.
                if (EnterPlane.GetComponent<EnterAirPlane>().speed>=200){
                    AirPlane.GetComponent<CapsuleCollider>().enabled = false;
                    AirPlane.GetComponent<crashit>().planecrash = true;
                }
                // With the player aboard the plane is also left; ExitPlane clears inPlane, so
                // later contacts of the same collision skip this block.
                if (EnterPlane.GetComponent<EnterAirPlane>().speed >= 200 && EnterPlane.GetComponent<EnterAirPlane>().inPlane){
					AirPlane.GetComponent<CapsuleCollider>().enabled = false;
                    AirPlane.GetComponent<crashit>().planecrash = true;
					EnterPlane.GetComponent<EnterAirPlane>().ExitPlane();
                }
            }
        }
    


    }
}
