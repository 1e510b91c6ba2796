using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    /// <summary>
    /// Holds the plane's crash flag; AirplaneDamage sets it on a hard impact.
    /// </summary>
    public class crashit : MonoBehaviour
    {
        public bool planecrash;
    }
}
