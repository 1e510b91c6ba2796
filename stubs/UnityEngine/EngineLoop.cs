// Stand-in for the Unity engine: the HOST'S SEAM. The engine would load the scene and tick it; here the
// host (example/ or a test) builds the objects and calls EngineLoop.Frame to run one frame of the player
// loop. Also keeps the scene's objects, the component lifecycle, coroutines, cloning and destruction.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly HashSet<KeyCode> pressNext = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> releaseNext = new HashSet<KeyCode>();
        static bool inFrame;

        /// <summary>Set by Application.Quit: the host stops calling Frame.</summary>
        public static bool quitRequested;

        /// <summary>The key goes down in the next frame (host seam).</summary>
        public static void PressKey(KeyCode key) { pressNext.Add(key); }

        /// <summary>The key comes up in the next frame (host seam).</summary>
        public static void ReleaseKey(KeyCode key) { releaseNext.Add(key); }

        /// <summary>Runs one frame: time, pending Starts, Updates, OnGUI, coroutines, then what was destroyed.</summary>
        public static void Frame(float deltaTime)
        {
            Input.down.Clear();
            Input.up.Clear();
            foreach (KeyCode k in pressNext) Input.down.Add(k);
            foreach (KeyCode k in releaseNext) Input.up.Add(k);
            pressNext.Clear();
            releaseNext.Clear();
            // deltaTime has no upper limit here; Unity caps it at Time.maximumDeltaTime.
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.now += Time.deltaTime;

            inFrame = true;
            foreach (MonoBehaviour b in Live())
                if (!b.started) { b.started = true; Message(b, "Start"); }
            foreach (MonoBehaviour b in Live())
                if (b.started) Message(b, "Update");
            foreach (MonoBehaviour b in Live())
                if (b.started) Message(b, "OnGUI");
            // Unity resumes coroutines after Update but before LateUpdate and OnGUI, and also
            // sends FixedUpdate and LateUpdate; this loop sends only Start, Update and OnGUI, and
            // steps coroutines after OnGUI.
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (!coroutines.Contains(c)) continue;
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { coroutines.Remove(c); continue; }
                // Within 0.1 ms counts as due: float frames of 0.1 s fall short of a 0.3 s wait by a hair.
                if (Time.now >= c.resumeAt - 1e-4) Step(c);
            }
            inFrame = false;
            FlushDestroyed();
        }

        /// <summary>Empties the scene, the coroutines, the time and the saved prefs (host seam, for a fresh run).</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) DestroyNow(go);
            objects.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            pressNext.Clear();
            releaseNext.Clear();
            Input.down.Clear();
            Input.up.Clear();
            Time.now = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1f;
            quitRequested = false;
            PlayerPrefs.DeleteAll();
        }

        static IEnumerable<MonoBehaviour> Live()
        {
            List<MonoBehaviour> live = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour b && b.awoken && b.enabled && !b.destroyed) live.Add(b);
            }
            foreach (MonoBehaviour b in live)
                if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) yield return b;
        }

        internal static IEnumerable<GameObject> Objects() { return objects.ToArray(); }

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static void Attach(GameObject go, Component c)
        {
            c.owner = go;
            go.components.Add(c);
            if (c is Behaviour b && go.activeInHierarchy) Wake(b);
        }

        static void Wake(Behaviour b)
        {
            b.awoken = true;
            Message(b, "Awake");
            if (b.enabled && !b.destroyed) Message(b, "OnEnable");
        }

        /// <summary>The object and its children became active (or inactive) in the hierarchy.</summary>
        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is Behaviour b) || b.destroyed) continue;
                if (nowActive && !b.awoken) Wake(b);
                else if (b.enabled) Message(b, nowActive ? "OnEnable" : "OnDisable");
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.owner.activeSelf) ActivationChanged(child.owner, nowActive);
        }

        /// <summary>Calls the named method on the component, whatever its access; with one parameter it gets the value.</summary>
        internal static void Message(Component target, string methodName, object value = null)
        {
            for (Type t = target.GetType(); t != null && t != typeof(Component); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != methodName || m.IsAbstract) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length > 1) continue;
                    m.Invoke(target, ps.Length == 0 ? null : new[] { value });
                    return;
                }
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.Log("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(owner, routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutine(IEnumerator routine)
        {
            coroutines.RemoveAll(c => ReferenceEquals(c.routine, routine));
        }

        /// <summary>Runs the routine to its next yield; WaitForSeconds waits scaled seconds, anything else a frame.</summary>
        static void Step(Coroutine c)
        {
            if (!c.routine.MoveNext()) { coroutines.Remove(c); return; }
            c.resumeAt = c.routine.Current is WaitForSeconds w ? Time.now + w.seconds : Time.now;
        }

        internal static void Destroy(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            obj.pendingDestroy = true;
            destroyQueue.Add(obj);
            // Outside Frame the object is destroyed before Destroy returns; Unity always waits
            // until the current Update loop has ended.
            if (!inFrame) FlushDestroyed();
        }

        static void FlushDestroyed()
        {
            foreach (Object obj in destroyQueue.ToArray())
            {
                if (obj is GameObject go) DestroyNow(go);
                else if (obj is Component c && !c.destroyed)
                {
                    // A component destroyed on its own gets neither OnDisable nor OnDestroy here;
                    // Unity sends both.
                    c.destroyed = true;
                    c.owner.components.Remove(c);
                }
            }
            destroyQueue.Clear();
        }

        static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.owner);
            Transform parent = go.transform._parent;
            if (!(parent is null)) parent.children.Remove(go.transform);
            foreach (Component c in go.components)
            {
                // Only OnDestroy is sent here; Unity first sends OnDisable to each enabled
                // behaviour of an active object.
                if (c is Behaviour b && b.awoken) Message(b, "OnDestroy");
                c.destroyed = true;
            }
            go.destroyed = true;
            objects.Remove(go);
        }

        /// <summary>A new scene was loaded: the old scene's objects go at the end of the frame, or at once.</summary>
        internal static void UnloadScene()
        {
            foreach (GameObject go in objects.ToArray()) Destroy(go);
        }

        /// <summary>Clones a GameObject (or a component's GameObject) with its children and components.</summary>
        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            GameObject source = original is Component comp ? comp.gameObject : (GameObject)original;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            List<GameObject> made = new List<GameObject>();
            GameObject root = CloneTree(source, null, map, made);
            root.name = source.name + "(Clone)";
            root.transform.localPosition = position ?? source.transform.position;
            root.transform.localRotation = rotation ?? source.transform.rotation;
            foreach (KeyValuePair<Object, Object> pair in map)
                if (pair.Key is Component from && !(pair.Key is Transform)) CopyFields(from, (Component)pair.Value, map);
            foreach (GameObject go in made)
                if (go.activeInHierarchy)
                    foreach (Component c in go.components.ToArray())
                        if (c is Behaviour b && !b.destroyed) Wake(b);
            return map[original];
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map, List<GameObject> made)
        {
            GameObject go = new GameObject(source.name) { tag = source.tag, layer = source.layer };
            go._activeSelf = source.activeSelf;
            map[source] = go;
            Transform t = go.transform;
            map[source.transform] = t;
            t.localPosition = source.transform.localPosition;
            t.localRotation = source.transform.localRotation;
            t.localScale = source.transform.localScale;
            if (!(parent is null)) { t._parent = parent; parent.children.Add(t); }
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.owner = go;
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform child in source.transform.children) CloneTree(child.owner, t, map, made);
            made.Add(go);
            return go;
        }

        /// <summary>Copies the serialized fields, pointing references into the original at the clone's own parts.</summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if ((f.Attributes & FieldAttributes.NotSerialized) != 0 || f.IsInitOnly) continue;
                    if (!f.IsPublic && (t.Namespace == null || !t.Namespace.StartsWith("UnityEngine"))) continue;
                    // A value that is not an engine object, or a list or array of them, is shared
                    // by reference, and types Unity does not serialize, a Dictionary for one, are
                    // copied too; Unity's serialization gives the clone its own lists and arrays
                    // and leaves unserialized fields at their initial values.
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            if (value is Events.UnityEvent) return new Events.UnityEvent();
            return value;
        }
    }
}
