// Stand-in for the weather kit (UniStorm): only the members src/ calls. Plain state.
using UnityEngine;

public class UniStormTimeEventExample_Mobile : MonoBehaviour
{
    public bool DangerZone;
}
