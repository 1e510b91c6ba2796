// Stand-in for the Unity engine (UnityEngine): the base of every scene object and component.
// Only what src/ and the other stand-ins call, behaving as the engine does where src/ relies on it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        [NonSerialized] internal bool destroyed;
        [NonSerialized] internal bool pendingDestroy;

        public virtual string name { get; set; }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }

        public override bool Equals(object other) { return other is Object o ? this == o : other is null && destroyed; }

        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// Only the name is returned here; Unity appends the type in parentheses, as in "Cube
        /// (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString() { return name; }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)EngineLoop.Clone(original, null, null);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)EngineLoop.Clone(original, position, rotation);
        }

        public static void Destroy(Object obj)
        {
            EngineLoop.Destroy(obj);
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in EngineLoop.Objects())
            {
                if (!go.activeInHierarchy) continue;
                Component c = go.GetComponent(type);
                if (!(c is null)) return c;
            }
            return null;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }
    }

    public class Component : Object
    {
        [NonSerialized] internal GameObject owner;

        public GameObject gameObject { get { return owner; } }

        public Transform transform { get { return owner.transform; } }

        public string tag { get { return owner.tag; } set { owner.tag = value; } }

        public override string name { get { return owner.name; } set { owner.name = value; } }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }

        public Component GetComponent(Type type) { return owner.GetComponent(type); }

        public void SendMessage(string methodName, object value = null) { owner.SendMessage(methodName, value); }
    }

    public class Behaviour : Component
    {
        bool _enabled = true;
        [NonSerialized] internal bool awoken;
        [NonSerialized] internal bool started;

        public bool enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                if (awoken && !destroyed && owner.activeInHierarchy)
                    EngineLoop.Message(this, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            EngineLoop.StopCoroutine(routine);
        }
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal double resumeAt;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool _activeSelf = true;

        /// <summary>
        /// Any string is accepted as a tag here; in Unity, setting a tag the project has not
        /// defined throws.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            EngineLoop.Register(this);
            components.Add(new Transform { owner = this });
        }

        public Transform transform { get { return (Transform)components[0]; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return _activeSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transform; !(t is null); t = t.parent)
                    if (!t.owner._activeSelf) return false;
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (_activeSelf == value) return;
            bool wasActive = activeInHierarchy;
            _activeSelf = value;
            if (wasActive != activeInHierarchy) EngineLoop.ActivationChanged(this, !wasActive);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed) return t;
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            EngineLoop.Attach(this, c);
            return c;
        }

        /// <summary>Calls the named method on every component of this active object, whatever its access.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // With no method of that name nothing happens here, while Unity by default logs an
            // error that the message has no receiver.
            if (!activeInHierarchy) return;
            foreach (Component c in components.ToArray())
                if (!c.destroyed) EngineLoop.Message(c, methodName, value);
        }

        public static GameObject Find(string name)
        {
            // Only a whole name matches here; Unity also reads a name with slashes as a path
            // through the hierarchy.
            foreach (GameObject go in EngineLoop.Objects())
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            // A tag that is not defined gives null here, unlike Unity, which throws.
            foreach (GameObject go in EngineLoop.Objects())
                if (go.tag == tag && go.activeInHierarchy) return go;
            return null;
        }
    }
}
