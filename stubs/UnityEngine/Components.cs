// Stand-in for the Unity engine: the built-in components, as plain state that scripts and the host read
// back with the engine's own member names. No physics, rendering or sound: the host delivers the messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider { }

    public class CapsuleCollider : Collider { }

    public class CharacterController : Collider { }

    public enum ForceMode { Force, Impulse }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public bool isKinematic;
        public bool useGravity = true;

        /// <summary>
        /// Force leaves velocity unchanged here, and Impulse adds the force as if mass were 1;
        /// Unity applies Force over the physics step and divides both by the body's mass.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            if (mode == ForceMode.Impulse) velocity = velocity + force;
        }

        public void AddTorque(Vector3 torque) { angularVelocity = angularVelocity + torque; }
    }

    public struct ContactPoint
    {
        public Vector3 point;
    }

    /// <summary>Built by the host when it delivers OnCollisionEnter.</summary>
    public class Collision
    {
        public GameObject gameObject;
        public ContactPoint[] contacts = new ContactPoint[0];
        public Transform transform { get { return gameObject.transform; } }
    }

    public class Shader
    {
        public bool isSupported = true;
    }

    public class Material
    {
        public Shader shader = new Shader();
        public Vector2 mainTextureScale = new Vector2(1, 1);
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

        public void SetTextureOffset(string name, Vector2 value) { offsets[name] = value; }

        public Vector2 GetTextureOffset(string name)
        {
            return offsets.TryGetValue(name, out Vector2 v) ? v : new Vector2(0, 0);
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial = new Material();
        /// <summary>
        /// Reading material returns the shared one here; Unity gives each renderer its own copy on
        /// first read, so a change made here reaches every renderer that shares it.
        /// </summary>
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
    }

    [Flags]
    public enum DepthTextureMode { None = 0, Depth = 1 }

    public class Camera : Behaviour
    {
        public DepthTextureMode depthTextureMode;

        /// <summary>The first enabled camera on an active object tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in EngineLoop.Objects())
                {
                    Camera c = go.GetComponent<Camera>();
                    if (go.tag == "MainCamera" && !(c is null) && c.enabled && go.activeInHierarchy) return c;
                }
                return null;
            }
        }
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;

        public void Play() { isPlaying = true; }

        public void Stop() { isPlaying = false; }
    }

    public class AudioListener : Behaviour
    {
        public static bool pause;
    }

    public class Animation : Behaviour
    {
        string playing;

        public bool Play(string animation)
        {
            playing = animation;
            return true;
        }

        public bool IsPlaying(string name) { return playing == name; }
    }
}
