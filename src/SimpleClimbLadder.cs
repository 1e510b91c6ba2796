/*
 * Makes the player climbable inside this trigger. While the player stays in it, the
 * vp_FPController has slope sliding and gravity set to zero and free-fly turned on. On exit, fixed
 * values are written back in place of the values the controller had before.
 */
using UnityEngine;

public class SimpleClimbLadder : MonoBehaviour {
    private GameObject AdvancedPlayerMobile;
    // Use this for initialization
    void Start ()
    {
        // The cached player is the object that gets changed. The entering collider is used only
        // for its tag.
        AdvancedPlayerMobile = GameObject.FindWithTag("PPLAYER");
    
    }
    void OnTriggerStay(Collider other)
    {

        // OnTriggerStay runs every physics step while the player is inside, so these values are
        // written again each step.
        if(other.tag == "PPLAYER")
        {
            AdvancedPlayerMobile.GetComponent<vp_FPController>().PhysicsSlopeSlidiness = 0f;
            AdvancedPlayerMobile.GetComponent<vp_FPController>().PhysicsSlopeSlideLimit = 0f;
            AdvancedPlayerMobile.GetComponent<vp_FPController>().PhysicsGravityModifier = 0f;
            AdvancedPlayerMobile.GetComponent<vp_FPController>().MotorFreeFly = true;

        }


        
    }
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "PPLAYER")
        {
            // These constants overwrite any other settings on the controller each time the player
            // leaves.
            AdvancedPlayerMobile.GetComponent<vp_FPController>().PhysicsSlopeSlidiness = 0.15f;
            AdvancedPlayerMobile.GetComponent<vp_FPController>().PhysicsSlopeSlideLimit = 45f;
            AdvancedPlayerMobile.GetComponent<vp_FPController>().PhysicsGravityModifier = 0.2f;
            AdvancedPlayerMobile.GetComponent<vp_FPController>().MotorFreeFly = false;
        }
    }
    
}
