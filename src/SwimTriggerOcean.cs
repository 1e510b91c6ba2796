using UnityEngine;

/// <summary>
/// Swim trigger of the ocean; ActivateOcean turns it on together with CheckIfUnderWaterOcean.
/// </summary>
public class SwimTriggerOcean : MonoBehaviour
{
}
