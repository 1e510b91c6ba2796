using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test class: a fresh engine world (no objects, time 0, no prefs) per test, and the
/// host's part of building objects and running frames.
/// </summary>
public abstract class World
{
    protected World()
    {
        EngineLoop.Reset();
    }

    /// <summary>Runs frames of 0.1 s for the given seconds.</summary>
    protected static void Run(float seconds, float frame = 0.1f)
    {
        for (int i = 0; i < Math.Round(seconds / frame); i++) EngineLoop.Frame(frame);
    }

    protected static GameObject Make(string name, string tag = "Untagged")
    {
        return new GameObject(name) { tag = tag };
    }

    protected static T Add<T>(string name, string tag = "Untagged") where T : Component, new()
    {
        return Make(name, tag).AddComponent<T>();
    }

    /// <summary>An object that enters (or leaves) a trigger: the host delivers the message as physics would.</summary>
    protected static void Enter(Component trigger, string otherTag, string message = "OnTriggerEnter")
    {
        trigger.gameObject.SendMessage(message, Make("other", otherTag).AddComponent<BoxCollider>());
    }
}
