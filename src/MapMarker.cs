using UnityEngine;

/// <summary>
/// The animal's marker on the map; letsdestroy removes it when the animal dies.
/// </summary>
public class MapMarker : MonoBehaviour
{
    public GameObject Marker;

    public void letsdestroy()
    {
        if (Marker != null)
        {
            Destroy(Marker);
        }
    }
}
