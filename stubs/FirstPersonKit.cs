// Stand-in for the first-person kit (vp_*): only the members src/ calls.
// The player, camera and damage components hold plain state that the scripts set and read back;
// TimeScale and Instantiate/Destroy hand on to the engine.
using UnityEngine;

public class vp_Timer
{
    /// <summary>Cancels the kit's pending timers. src/ never schedules one, so there is nothing to cancel.</summary>
    public static void CancelAll()
    {
    }
}

public static class vp_TimeUtility
{
    public static float TimeScale
    {
        get { return Time.timeScale; }
        set { Time.timeScale = value; }
    }
}

public static class vp_Utility
{
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
        return Object.Instantiate(original, position, rotation);
    }

    public static void Destroy(Object obj)
    {
        Object.Destroy(obj);
    }
}

public class vp_SimpleHUD : MonoBehaviour
{
}

public class vp_SimpleCrosshair : MonoBehaviour
{
}

public class vp_SwimmingTrigger : MonoBehaviour
{
}

public class vp_FPController : MonoBehaviour
{
    public float PhysicsSlopeSlidiness = 0.15f;
    public float PhysicsSlopeSlideLimit = 45f;
    public float PhysicsGravityModifier = 0.2f;
    public bool MotorFreeFly = false;
}

public class vp_FPCamera : MonoBehaviour
{
    public float RenderingFieldOfView = 60f;
    public float ShakeSpeed = 0.1f;
}

/// <summary>An activity of the player (zoom, run...): on while Active.</summary>
public class vp_Activity
{
    public bool Active;
}

public class vp_FPPlayerEventHandler : MonoBehaviour
{
    public vp_Activity Zoom = new vp_Activity();
}

public class vp_DamageHandler : MonoBehaviour
{
    public GameObject[] DeathSpawnObjects = new GameObject[0];
}
