using UnityEngine;

/// <summary>
/// Marks a dead animal; the kill scripts turn it on when the animal's AI is disabled.
/// </summary>
public class PassToDeadAnimals : MonoBehaviour
{
}
