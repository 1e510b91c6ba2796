/*
 * Drains PlaneFuel at 2.5 units per second every frame and pushes it to the "PlaneFuel" status
 * bar. From 100, the warning appears after 34 s (at 15) and fuel hits zero after 40 s.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class AirPlaneFuel : MonoBehaviour
    {
        public float PlaneFuel;
        public GameObject FuelLowWarning;
        public GameObject Airplane;
        public float maxPlaneFuel = 100;

        void Start()
        {
            UltimateStatusBar.UpdateStatus("PlaneFuel", PlaneFuel, maxPlaneFuel);

        }

        void Update()
        {
            PlaneFuel -= Time.deltaTime * 2.5f;
            // The bar is updated before the clamp below, so it can receive a slightly negative
            // value for one frame.
            UltimateStatusBar.UpdateStatus("PlaneFuel", PlaneFuel, maxPlaneFuel);
            if (PlaneFuel <= 15){
                // The warning is only turned on here, never off.
                FuelLowWarning.SetActive(true);
            }
            if (PlaneFuel <= 0){
				PlaneFuel = 0;

            }
        }
    }
}
