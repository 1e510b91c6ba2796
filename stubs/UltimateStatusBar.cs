// Stand-in for the status bar kit (UltimateStatusBar): only the members src/ calls.
// Keeps each named bar's value out of its max, readable with GetStatus, and prints it.
using System.Collections.Generic;
using UnityEngine;

public static class UltimateStatusBar
{
    public class Status
    {
        public float Current;
        public float Max;
    }

    static readonly Dictionary<string, Status> bars = new Dictionary<string, Status>();

    public static void UpdateStatus(string statusName, float currentValue, float maxValue)
    {
        Status bar;
        if (!bars.TryGetValue(statusName, out bar))
        {
            bar = new Status();
            bars[statusName] = bar;
        }
        bar.Current = currentValue;
        bar.Max = maxValue;
        Debug.Log("[StatusBar] " + statusName + " " + currentValue + " / " + maxValue);
    }

    /// <summary>The named bar's last value, or null if it was never updated.</summary>
    public static Status GetStatus(string statusName)
    {
        Status bar;
        return bars.TryGetValue(statusName, out bar) ? bar : null;
    }
}
