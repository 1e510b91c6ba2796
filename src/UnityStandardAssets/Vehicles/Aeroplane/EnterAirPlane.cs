/*
 * Manages boarding, engine and fuel for one airplane. Entering the trigger offers the enter button
 * only if the saved OwnsAirplane is 1. EnterAirplane turns off the on-foot player components,
 * parents the player to sitpos and swaps the two object lists, and ExitPlane undoes this at
 * exitpos and stops the engine. StartEngine turns on the flight components only with at least 1
 * unit of fuel. Update clamps fuel to 0..maxPlaneFuel, drains it at speed-dependent rates while
 * the ignition is on, and stops the engine when the tank runs dry. Fuel and the in-plane flag are
 * kept in PlayerPrefs so Start can restore them.
 */
using UnityEngine;
using ControlFreak2;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class EnterAirPlane : MonoBehaviour {
        public GameObject[] stufftodisable;
        public GameObject[] stufftoenable;
        public GameObject AirPlane;
        public GameObject AdvancedPlayerMobile;
        public GameObject sitpos;
        public GameObject EnterPlaneBtn;

        private bool insideTrigger;
        public int OwnsAirplane;
        public GameObject dontownairplane;
        public GameObject PlaneFuelFillMsg;
        public GameObject fuelBar;
        public GameObject fuelTxt;
        public float maxPlaneFuel = 100;
        public GameObject PlaneFuelBar;
        public GameObject IgnitionStartBtn;
        public GameObject IgnitionStopBtn;
        public GameObject FuelingAudio;
        public float PlaneFuel;
        /// <summary>
        /// Starts the engine; stopping is fixed to M in Update.
        /// </summary>
        public KeyCode StartEngi =KeyCode.J;
        public bool FuelInTank;

        public bool IgnitionOn;
        /// <summary>
        /// Recomputed in km/h every Update and read by AirplaneDamage against its 200 threshold.
        /// </summary>
        public float speed;
        public bool inPlane;

        public int isgameloadedfrommenu;
        public int SavePlayerInPlane;
        public GameObject exitpos;
        public GameObject myFuelConvertor;
        void Start () {
            SavePlayerInPlane = PlayerPrefs.GetInt("SavePlayerInPlane");
            OwnsAirplane = PlayerPrefs.GetInt("OwnsAirplane");
            isgameloadedfrommenu = PlayerPrefs.GetInt("isgameloadedfrommenu");
            // Saved fuel is loaded only for a game loaded from the menu; otherwise PlaneFuel keeps
            // its Inspector value.
            if (isgameloadedfrommenu == 1){
                LoadFuelIn();
            }
             // Puts the player back in the plane if they were in it when the flag was last saved,
             // without starting the engine.
             if (SavePlayerInPlane == 1){
                EnterAirplane();
            }
		}
		
        public void SaveFuelIn()
		{
			// Same key that LoadFuelIn reads and FuelFiller writes.
			PlayerPrefs.SetFloat("PlaneFuel", PlaneFuel);

		}

		public void LoadFuelIn()
		{
			PlaneFuel = PlayerPrefs.GetFloat("PlaneFuel", 0);
		}

        /// <summary>
        /// Adds fuel and saves it at once. The amount is not clamped here, so the saved value can
        /// exceed maxPlaneFuel; Update clamps only the field.
        /// </summary>
        public void FuelFiller(int fuelToAdd)
        {
            PlaneFuel += fuelToAdd;
			PlayerPrefs.SetFloat("PlaneFuel", PlaneFuel);
			PlaneFuel = PlayerPrefs.GetFloat("PlaneFuel", 0);
            // The fueling sound plays on every call, even if the tank was already full.
            FuelingAudio.GetComponent<AudioSource>().Play();
        }

        public void CheckFuelLevel()
        {
            
        }


		// Update is called once per frame
		void Update () {
			
            // Rigidbody velocity is in m/s; × 3.6 gives km/h, e.g. 20 m/s becomes 72.
            speed = AirPlane.GetComponent<Rigidbody>().velocity.magnitude * 3.6f;
            if (inPlane){
                // The fuel needle is refreshed only while the player is aboard.
                myFuelConvertor.GetComponent<FuelNeedle>().ShowNeedle(PlaneFuel,0,maxPlaneFuel);
           }
            if (CF2Input.GetKeyDown(StartEngi) && inPlane)
            {
				StartEngine();
            }
            if (CF2Input.GetKeyDown(KeyCode.M) && inPlane)
            {
				StopEngine();
            }

            // FuelInTank changes only at 1 or above and at 0, so it holds its value in between:
            // fuel draining from 1.2 to 0.5 stays true until it reaches 0.
            if (PlaneFuel >= 1){
                FuelInTank = true;
            }
            if (PlaneFuel <= 0)
            {
                PlaneFuel = 0;
                FuelInTank = false;
                
            }

            if (PlaneFuel >= maxPlaneFuel)
            {
                PlaneFuel = maxPlaneFuel;
                FuelInTank = true;

            }

            // Engine cutout happens only once the tank is at 0, and only while the player is
            // aboard.
            if (IgnitionOn && inPlane && !FuelInTank)
            {
                StopEngine();
            }

            // Like FuelInTank, the refill message switches at 0 and at 1 and keeps its state
            // between them.
            if (PlaneFuel <= 0 && inPlane)
            {
                PlaneFuelFillMsg.SetActive(true);
            }

			if (PlaneFuel >= 1 && inPlane)
			{
                PlaneFuelFillMsg.SetActive(false);
			}

            // Base drain of 0.01 per second while running; the speed bands below add on top, e.g.
            // 50 km/h costs 0.01 + 0.04 = 0.05 per second.
            if (IgnitionOn){
				PlaneFuel -= Time.deltaTime * 0.01f;
			}


			// Speeds below 2 or between bands, such as 30.5 or 79, get only the base rate.
			if (IgnitionOn && speed >= 2 && speed <= 30)
			{
				PlaneFuel -= Time.deltaTime * 0.03f;
			}

			if (IgnitionOn && speed >= 31 && speed <= 61)
			{
				PlaneFuel -= Time.deltaTime * 0.04f;
			}

			if (IgnitionOn && speed >= 62 && speed <= 78)
			{
				PlaneFuel -= Time.deltaTime * 0.05f;
			}

			if (IgnitionOn && speed >= 80)
			{
				// At 80 km/h and above the total is 0.09 per second, so 100 units last about 1111
				// s.
				PlaneFuel -= Time.deltaTime * 0.08f;
			}

		}

        public void StartEngine(){
            // With less than 1 unit, the only effect is clearing IgnitionOn; the buttons are left
            // as they are.
            if (PlaneFuel >= 1){
				IgnitionStartBtn.SetActive(false);
				IgnitionStopBtn.SetActive(true);
	            IgnitionOn = true;
				AirPlane.GetComponent<AeroplaneController>().enabled = true;
                AirPlane.GetComponent<AeroplaneController>().isinplane = true;
				AirPlane.GetComponent<AeroplaneAudio>().enabled = true;
                AirPlane.GetComponent<AeroplaneAudio>().startaudio();
                AirPlane.GetComponent<AeroplanePropellerAnimator>().enabled = true;
				AirPlane.GetComponent<AeroplaneUserControl4Axis>().enabled = true;
			}else{
                IgnitionOn = false;
            }
            
        }

        /// <summary>
        /// Safe to call with the engine already off; it resets the propeller blur and engine audio
        /// each time. ExitPlane and Update's empty-tank check both call it.
        /// </summary>
        public void StopEngine(){
				IgnitionStartBtn.SetActive(true);
				IgnitionStopBtn.SetActive(false);

            IgnitionOn = false;
			AirPlane.GetComponent<AeroplaneController>().isinplane = false;

            AirPlane.GetComponent<AeroplaneController>().enabled = false;
            AirPlane.GetComponent<AeroplaneAudio>().enabled = false;
            AirPlane.GetComponent<AeroplanePropellerAnimator>().Resetblur();
			AirPlane.GetComponent<AeroplanePropellerAnimator>().enabled = false;
			AirPlane.GetComponent<AeroplaneUserControl4Axis>().enabled = false;

            AirPlane.GetComponent<AeroplaneAudio>().resetaudio();
		}

        void OnTriggerEnter(Collider other){
            // Read again on each entry, so ownership gained during the scene applies immediately.
            OwnsAirplane = PlayerPrefs.GetInt("OwnsAirplane");
            // A saved value other than 0 or 1 shows neither the enter button nor the no-ownership
            // message.
            if (other.tag == "Player" && OwnsAirplane == 1)
            {
                insideTrigger = true;
                EnterPlaneBtn.SetActive(true);
            }else if (other.tag == "Player" && OwnsAirplane == 0)
            {
                EnterPlaneBtn.SetActive(false);
                dontownairplane.SetActive(true);
            }
        }

        void OnTriggerExit(Collider other)
        {
            if (other.tag == "Player")
            {
                insideTrigger = false;
                EnterPlaneBtn.SetActive(false);
                dontownairplane.SetActive(false);
                PlaneFuelFillMsg.SetActive(false);
			}
        }

        public void EnterAirplane(){
            // Saved before the rest, so a reload via Start puts the player back aboard.
            SavePlayerInPlane = 1;
			PlayerPrefs.SetInt("SavePlayerInPlane",SavePlayerInPlane);
			SavePlayerInPlane = PlayerPrefs.GetInt("SavePlayerInPlane");
            AdvancedPlayerMobile.GetComponent<CharacterController>().enabled = false;
            AdvancedPlayerMobile.GetComponent<UFPSControlFreak2Input>().enabled = false;
            AdvancedPlayerMobile.GetComponent<vp_FPController>().enabled = false;
            AdvancedPlayerMobile.GetComponent<vp_SimpleHUD>().enabled = false;
            AdvancedPlayerMobile.GetComponent<AudioListener>().enabled = false;

			// Parenting to sitpos makes the player move with the plane while the character
			// components are off.
			AdvancedPlayerMobile.transform.parent = sitpos.transform;
            inPlane = true;
            // Boarding only offers ignition; StartEngine must be called separately.
            IgnitionStartBtn.SetActive(true);
            EnterPlaneBtn.SetActive(false);

            foreach(GameObject tod in stufftodisable){
                tod.SetActive(false);
            }
			foreach (GameObject toe in stufftoenable)
			{
				toe.SetActive(true);
			}

		}

        public void ExitPlane(){
            SavePlayerInPlane = 0;
			PlayerPrefs.SetInt("SavePlayerInPlane", SavePlayerInPlane);
			SavePlayerInPlane = PlayerPrefs.GetInt("SavePlayerInPlane");
			AirPlane.GetComponent<AirplaneDamage>().enabled = false;
			// The CharacterController is still disabled from EnterAirplane, so the teleport to
			// exitpos is not overridden; it is re-enabled only afterward.
			AdvancedPlayerMobile.transform.position = exitpos.transform.position;
            AdvancedPlayerMobile.transform.rotation = exitpos.transform.rotation;
			AdvancedPlayerMobile.transform.parent = null;
			AdvancedPlayerMobile.GetComponent<vp_FPController>().enabled = true;
			AdvancedPlayerMobile.GetComponent<CharacterController>().enabled = true;
			AdvancedPlayerMobile.GetComponent<vp_SimpleHUD>().enabled = true;
			AdvancedPlayerMobile.GetComponent<AudioListener>().enabled = true;
            inPlane = false;
            IgnitionOn = false;
            AirPlane.GetComponent<AirplaneDamage>().enabled = true;
            // Turns off the flight components and resets the ignition buttons before the object
            // lists are swapped back.
            StopEngine();
            foreach (GameObject toe in stufftoenable)
            {
                toe.SetActive(false);
            }
			foreach (GameObject tod in stufftodisable)
			{
				tod.SetActive(true);
				}
            AdvancedPlayerMobile.GetComponent<UFPSControlFreak2Input>().enabled = true;
        }
    }
}
