/*
 * Swaps the view between normal and zoomed states using the player's Zoom activity. Awake finds
 * the player event handler and the FP camera, and stores their starting field of view and shake
 * speed. OnGUI can run several times per frame. Each call either applies the zoomed setup (sniper
 * crosshair, FieldOfViewSetting, no shake, hidden stufftodisable objects, vp_SimpleCrosshair off)
 * or restores the stored defaults.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UFPS {
    public class binocularsscope : MonoBehaviour
    {


        [Tooltip("Assign the Default Cross Hair UI object here.")]
        public GameObject DefaultCrosshairUI;

        [Tooltip("Assign the Sniper Cross Hair UI object here.")]
        public GameObject SniperCrosshairUI;

        public float FieldOfViewSetting = 9f;

        public GameObject[] stufftodisable;
   
        protected vp_FPPlayerEventHandler m_Player = null;
        protected vp_FPCamera m_camera;
        public GameObject AdvancedPlayerMobile;

        private float DefaultShakeSpeed;
        private float DefaultFOV;


        //////////////////// initialization /////////////////////


        protected virtual void Awake()
        {
            m_Player = FindObjectOfType(typeof(vp_FPPlayerEventHandler)) as vp_FPPlayerEventHandler;
            m_camera = FindObjectOfType(typeof(vp_FPCamera)) as vp_FPCamera;
            // Captured once in Awake, so un-zooming always returns to these values. A field of
            // view or shake speed set by another script after Awake would be replaced.
            DefaultFOV = m_camera.RenderingFieldOfView;
            DefaultShakeSpeed = m_camera.ShakeSpeed;
         
        }

       


        //////////////////// run-time /////////////////////


        void OnGUI()
        {
            // If either crosshair is unassigned, nothing is toggled and the log line repeats on
            // every OnGUI call.
            if (DefaultCrosshairUI != null && SniperCrosshairUI != null)
            {
                if (m_Player.Zoom.Active)
                {
                    SniperCrosshairUI.SetActive(true);
                    DefaultCrosshairUI.SetActive(false);
                    // Zero shake speed keeps the view still at the narrow zoomed field of view.
                    m_camera.ShakeSpeed = 0;
                    m_camera.RenderingFieldOfView = FieldOfViewSetting;
                    foreach (GameObject go in stufftodisable)
                    {
                        go.SetActive(false);

                    }
                    AdvancedPlayerMobile.GetComponent<vp_SimpleCrosshair>().enabled = false;


                }
                else
                {
                    // This branch runs on every OnGUI call while not zooming. It continually
                    // forces the listed objects, the default crosshair and vp_SimpleCrosshair back
                    // on, overriding any other script that hides them.
                    foreach (GameObject go in stufftodisable)
                    {
                        go.SetActive(true);
   
                    }
                    SniperCrosshairUI.SetActive(false);
                    DefaultCrosshairUI.SetActive(true);
                    m_camera.RenderingFieldOfView = DefaultFOV;
                    m_camera.ShakeSpeed = DefaultShakeSpeed;
                    AdvancedPlayerMobile.GetComponent<vp_SimpleCrosshair>().enabled = true;
                }

            }

            else
            {
                Debug.Log("You must populate the DefaultCrosshairUI and SniperCrosshairUI in the Inspector!", gameObject);
            }


        }
    }
}
