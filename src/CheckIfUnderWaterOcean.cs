using UnityEngine;

/// <summary>
/// Underwater check of the ocean; ActivateOcean turns it on together with SwimTriggerOcean.
/// </summary>
public class CheckIfUnderWaterOcean : MonoBehaviour
{
}
