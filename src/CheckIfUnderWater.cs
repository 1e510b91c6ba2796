using UnityEngine;

/// <summary>
/// Underwater check of the inner water; ActivateOcean turns it on when the ocean pair is off.
/// </summary>
public class CheckIfUnderWater : MonoBehaviour
{
}
