using UnityEngine;

/// <summary>
/// The player's fishing component; FishingModeController turns it on and off.
/// </summary>
public class QM_Fishing : MonoBehaviour
{
}
