// Stand-in for the touch input kit (ControlFreak2): only the members src/ calls.
// Key queries hand on to UnityEngine.Input.
using UnityEngine;

namespace ControlFreak2
{
    public static class CF2Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return Input.GetKeyDown(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return Input.GetKeyUp(key);
        }
    }
}

/// <summary>The kit's bridge to the first-person player's input; src/ only toggles enabled.</summary>
public class UFPSControlFreak2Input : MonoBehaviour
{
}
