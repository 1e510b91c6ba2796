/*
 * When an object tagged Airplane enters this trigger while the player is parented directly to
 * Airplane, the player is ejected via EnterAirPlane.ExitPlane. Two seconds later Explosion is
 * detached and shown, and Airplane and the fuel object are deactivated. If the player is not
 * parented to Airplane, nothing happens.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class CrashTrigger : MonoBehaviour {
        public GameObject Airplane;
        public GameObject Explosion;
        public GameObject player;
        public GameObject Exit;
        public GameObject AirPlaneFuel;

        public bool insideTrigger;
        // Use this for initialization
        void Start () {
			
		}
		
        void OnTriggerEnter(Collider other)
        {
            if (other.tag == "Airplane")
            {
                insideTrigger = true;
                blowup();
            }
        }

		IEnumerator blowupafterdelay()
		{
			yield return new WaitForSeconds(2f);
            // Unparenting first keeps the explosion visible when Airplane, its former parent, is
            // deactivated on the next lines.
            Explosion.transform.parent = null;
            Explosion.SetActive(true);
            Airplane.SetActive(false);
            AirPlaneFuel.SetActive(false);
			StopCoroutine(blowupafterdelay());
		}

		public void blowup(){
            // Compares only the immediate parent, so a player parented to a child of Airplane does
            // not count.
            if (player.transform.parent == Airplane.transform){
                Exit.GetComponent<EnterAirPlane>().ExitPlane();
                // The delay runs on this component; deactivating this GameObject within the two
                // seconds cancels the explosion.
                StartCoroutine(blowupafterdelay());
            }
           
        }
    }
}
