// Stand-in for the AI kit (Emerald_AI): only the members src/ calls.
// Keeps its behaviour, follow target and active state; the host kills one by invoking DeathEvent
// and disabling the component.
using UnityEngine;
using UnityEngine.Events;

public class Emerald_AI : MonoBehaviour
{
    public enum CurrentBehavior { Passive, Companion }

    public UnityEvent DeathEvent = new UnityEvent();

    public CurrentBehavior Behavior = CurrentBehavior.Passive;
    public Transform FollowTarget;
    /// <summary>True while the AI moves after FollowTarget; a Passive AI holds its place.</summary>
    public bool IsFollowing;
    /// <summary>False while paused (off screen) by Deactivate.</summary>
    public bool IsActive = true;

    public void SetBehavior(CurrentBehavior behavior)
    {
        Behavior = behavior;
        if (behavior == CurrentBehavior.Passive)
            IsFollowing = false;
    }

    public void SetFollowerCompanion(Transform target)
    {
        FollowTarget = target;
        IsFollowing = true;
    }

    public void Follow()
    {
        IsFollowing = true;
    }

    public void Activate()
    {
        IsActive = true;
    }

    public void Deactivate()
    {
        IsActive = false;
    }
}
