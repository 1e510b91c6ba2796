// Stand-in for the Unity engine: PlayerPrefs, Time, Input, KeyCode, Debug, Application, LayerMask and the
// inspector attributes. Input and Time are fed by the host through EngineLoop.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0)
        {
            return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        }

        public static void SetInt(string key, int value) { values[key] = value; }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
        }

        public static void SetFloat(string key, float value) { values[key] = value; }

        public static bool HasKey(string key) { return values.ContainsKey(key); }

        public static void DeleteKey(string key) { values.Remove(key); }

        public static void DeleteAll() { values.Clear(); }
    }

    public static class Time
    {
        internal static double now;

        public static float time { get { return (float)now; } }

        public static float deltaTime { get; internal set; }

        public static float timeScale { get; set; } = 1f;
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }

        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
    }

    public enum KeyCode
    {
        /// <summary>
        /// Members here are numbered from 0 in order; Unity's codes differ (A is 97 there), so
        /// values cast to int do not match the engine's.
        /// </summary>
        None,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }

        /// <summary>
        /// The context is ignored here; Unity uses it to highlight that object in the editor when
        /// the log entry is clicked.
        /// </summary>
        public static void Log(object message, Object context) { Console.WriteLine(message); }
    }

    public static class Application
    {
        /// <summary>No browser here: the address is printed.</summary>
        public static void OpenURL(string url) { Console.WriteLine("[Application] OpenURL " + url); }

        /// <summary>Ends the run of the player loop (EngineLoop.quitRequested).</summary>
        public static void Quit()
        {
            Console.WriteLine("[Application] Quit");
            EngineLoop.quitRequested = true;
        }
    }

    public static class LayerMask
    {
        /// <summary>There are no project layer settings: only "Default" is known.</summary>
        public static int NameToLayer(string layerName) { return layerName == "Default" ? 0 : -1; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class SpaceAttribute : Attribute
    {
        public SpaceAttribute() { }
        public SpaceAttribute(float height) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TextAreaAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute { }
}
