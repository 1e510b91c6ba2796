/*
 * Rotates the object about its Z axis to show a fuel reading between minAngle and maxAngle.
 */
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class FuelNeedle : MonoBehaviour
    {
        public float minAngle = 581f;
        public float maxAngle = 313f;


        public void ShowNeedle(float fuel, float min, float max)
        {
            // InverseLerp clamps the reading to 0..1 across min..max, so fuel outside that range
            // pins the needle at an end. Fuel halfway between min and max gives 447 degrees.
            float angle = Mathf.Lerp(minAngle, maxAngle, Mathf.InverseLerp(min, max, fuel));
            transform.eulerAngles = new Vector3(0, 0, angle);
        }
    }
}
