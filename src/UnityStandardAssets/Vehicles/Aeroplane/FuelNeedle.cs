using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class FuelNeedle : MonoBehaviour
    {
        private static FuelNeedle thisNeedle;

        /// <summary>
        /// minAngle is larger than maxAngle, so the angle falls as the value rises.
        /// </summary>
        public float minAngle = 581f;
        public float maxAngle = 313f;


        private void Start()
        {
            thisNeedle = this;
        }

        public void ShowNeedle(float speed, float min, float max)
        {
            // InverseLerp clamps, so values outside min–max pin the needle at an end. The midpoint
            // gives 447.
            float trans = Mathf.Lerp(minAngle, maxAngle, Mathf.InverseLerp(min, max, speed));
            transform.eulerAngles = new Vector3(0, 0, trans);
        }
    }
}
