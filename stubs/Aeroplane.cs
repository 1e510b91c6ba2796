// Stand-in for the standard aeroplane (UnityStandardAssets.Vehicles.Aeroplane): only the members
// src/ calls. The engine sound starts and stops through the object's AudioSource; the rest is plain state.
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Aeroplane
{
    public class AeroplaneController : MonoBehaviour
    {
        public bool isinplane;
    }

    public class AeroplaneAudio : MonoBehaviour
    {
        public void startaudio()
        {
            AudioSource source = GetComponent<AudioSource>();
            if (source != null)
                source.Play();
        }

        public void resetaudio()
        {
            AudioSource source = GetComponent<AudioSource>();
            if (source != null)
                source.Stop();
        }
    }

    public class AeroplanePropellerAnimator : MonoBehaviour
    {
        /// <summary>True while the propeller is drawn as a blur; Resetblur puts the solid propeller back.</summary>
        public bool IsBlurred;

        public void Resetblur()
        {
            IsBlurred = false;
        }
    }

    public class AeroplaneUserControl4Axis : MonoBehaviour
    {
    }
}
