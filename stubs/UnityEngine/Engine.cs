// Stand-in for the Unity engine's player loop: scene loading, messages, coroutines, timers,
// destruction at the end of the frame, and the input, clicks and contacts that the example drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 60f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Timer> timers = new List<Timer>();
        static readonly List<Object> destroyQueue = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static bool loading;
        internal static double time;
        internal static long frame;
        static string pendingScene;

        /// <summary>The scene builders: returns the builder for a scene name, or null.</summary>
        public static Func<string, Action> Scenes = name => null;
        /// <summary>Runs once a frame after the coroutines, for the plug-ins that animate (tweens).</summary>
        public static event Action Frame;
        /// <summary>Exceptions thrown by the scripts' messages; Unity logs them and goes on.</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();
        public static string ActiveScene { get; private set; }

        internal class Timer
        {
            internal double until;
            internal MonoBehaviour owner;
            internal string method;
            internal Object target;
        }

        /// <summary>A fresh engine: no objects, prefs, time or input (for tests).</summary>
        public static void Reset()
        {
            foreach (var go in objects.ToList()) Kill(go);
            coroutines.Clear(); timers.Clear(); destroyQueue.Clear(); Exceptions.Clear();
            PlayerPrefs.DeleteAll();
            Time.timeScale = 1; Time.deltaTime = FrameTime; time = 0; frame = 0;
            pendingScene = null; ActiveScene = null; loading = false;
            Input.Clear();
            EventSystem.current = new EventSystem();
            Screen.orientation = ScreenOrientation.Portrait;
            Application.genuine = true; Application.hasQuit = false;
        }

        /// <summary>The active objects of the scene, in the order they were made.</summary>
        public static List<GameObject> Live() { return objects.Where(g => g.activeInHierarchy).ToList(); }
        public static bool IsPrefab(GameObject go) { return go.prefab; }
        public static IEnumerable<GameObject> Roots() { return objects.Where(g => g.transform.parent == null).ToList(); }

        /// <summary>The first active object of the scene with that name.</summary>
        public static GameObject Find(string name) { return Live().FirstOrDefault(g => g.name == name); }

        /// <summary>Makes an object a prefab: outside the scene, it gets no messages and is never found.</summary>
        public static GameObject AsPrefab(GameObject go)
        {
            go.prefab = true;
            objects.Remove(go);
            foreach (var c in go.transform.children.ToList()) AsPrefab(c.gameObject);
            return go;
        }

        internal static void RequestLoad(string name) { pendingScene = name; }

        /// <summary>Loads a scene at once: every object not kept is destroyed, then its builder runs.</summary>
        public static void LoadScene(string name)
        {
            pendingScene = null;
            var build = Scenes(name);
            if (build == null) { Console.WriteLine("error: no scene named " + name); return; }
            foreach (var go in objects.Where(g => g.transform.parent == null && !g.keep).ToList()) Kill(go);
            Console.WriteLine("scene: " + name);
            ActiveScene = name;
            loading = true;
            try { build(); }
            finally { loading = false; }
            WakeAll(Live());
            FlushDestroyed();
        }

        /// <summary>One frame: Start, Update, timers, coroutines, tweens, LateUpdate, end of frame.</summary>
        public static void Step()
        {
            if (pendingScene != null) LoadScene(pendingScene);
            frame++;
            // Each frame advances exactly FrameTime times timeScale, where Unity measures the real
            // time the frame took; a timeScale of 0 gives a deltaTime of 0 here.
            Time.deltaTime = FrameTime * Time.timeScale;
            time += Time.deltaTime;
            var behaviours = Behaviours();
            foreach (var mb in behaviours)
                if (!mb.started && Running(mb)) { mb.started = true; Send(mb, "Start"); }
            foreach (var mb in behaviours)
                if (mb.started && Running(mb)) Send(mb, "Update");
            foreach (var t in timers.Where(t => time + 1e-6 >= t.until).ToList())
            {
                timers.Remove(t);
                if (t.target != null) DestroyNow(t.target);
                else if (!t.owner.destroyed) Send(t.owner, t.method);
            }
            foreach (var co in coroutines.ToList())
                if (!(co.wait is WaitForEndOfFrame) && co.frame < frame && (co.wait == null || time + 1e-6 >= co.until)) Resume(co);
            Frame?.Invoke();
            foreach (var mb in Behaviours())
                if (mb.started && Running(mb)) Send(mb, "LateUpdate");
            foreach (var co in coroutines.ToList())
                if (co.wait is WaitForEndOfFrame) Resume(co);
            FlushDestroyed();
            Input.Clear();
        }

        static List<MonoBehaviour> Behaviours() { return Live().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList(); }
        static bool Running(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy; }

        static void Resume(Coroutine co)
        {
            if (!coroutines.Contains(co)) return;
            if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); return; }
            Advance(co);
            if (co.done) coroutines.Remove(co);
        }

        internal static void Advance(Coroutine co)
        {
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Report(e); more = false; }
            if (!more) { co.done = true; return; }
            co.wait = co.routine.Current;
            co.frame = frame;
            if (co.wait is WaitForSeconds w) co.until = time + w.seconds;
        }

        internal static void Wake(MonoBehaviour mb)
        {
            if (!mb.awoken) { mb.awoken = true; Send(mb, "Awake"); }
            if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Send(mb, "OnEnable");
        }

        static void WakeAll(IEnumerable<GameObject> gos)
        {
            foreach (var g in gos.ToList())
                foreach (var mb in g.components.OfType<MonoBehaviour>().ToList()) Wake(mb);
        }

        /// <summary>Wakes, or disables and stops, the behaviours of the object and of its children active themselves.</summary>
        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            if (loading || go.prefab) return;
            if (nowActive) { WakeAll(Subtree(go)); return; }
            foreach (var mb in Subtree(go).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
            {
                if (mb.enabled) Send(mb, "OnDisable");
                coroutines.RemoveAll(c => c.owner == (object)mb);
            }
        }

        static IEnumerable<GameObject> Subtree(GameObject go)
        {
            yield return go;
            foreach (var c in go.transform.children.ToList())
                if (c.gameObject.activeSelf)
                    foreach (var g in Subtree(c.gameObject)) yield return g;
        }

        /// <summary>Calls a message by name on one behaviour, private methods too.</summary>
        public static void Send(MonoBehaviour mb, string message, params object[] args)
        {
            var type = mb.GetType();
            if (!methods.TryGetValue((type, message), out var m))
            {
                for (var t = type; m == null && t != null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == message && x.GetParameters().Length == args.Length);
                methods[(type, message)] = m;
            }
            if (m == null) return;
            try
            {
                // Any message that returns IEnumerator is started as a coroutine here, Update and
                // LateUpdate included, whereas Unity logs an error for an Update declared as a
                // coroutine.
                if (m.Invoke(mb, args) is IEnumerator routine) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Report(e.InnerException); }
        }

        public static void Report(Exception e)
        {
            Exceptions.Add(e);
            Console.WriteLine("exception: " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
        }

        internal static void Destroy(Object obj, float t)
        {
            if (obj is null) return;
            if (t > 0) timers.Add(new Timer { until = time + t, target = obj });
            else if (!destroyQueue.Contains(obj)) destroyQueue.Add(obj);
        }

        static void FlushDestroyed()
        {
            var queue = destroyQueue.ToList();
            destroyQueue.Clear();
            foreach (var o in queue) DestroyNow(o);
        }

        static void DestroyNow(Object o)
        {
            if (o is GameObject go) { go.transform.SetParentRaw(null); Kill(go); }
            else if (o is Component c) { c.destroyed = true; c.gameObject?.components.Remove(c); }
            else o.destroyed = true;
        }

        static void Kill(GameObject go)
        {
            foreach (var c in go.transform.children.ToList()) Kill(c.gameObject);
            go.destroyed = true;
            foreach (var c in go.components) c.destroyed = true;
            objects.Remove(go);
            coroutines.RemoveAll(c => c.owner.gameObject == (object)go);
            timers.RemoveAll(t => t.owner?.gameObject == (object)go || t.target == (object)go);
        }

        /// <summary>Copies a whole hierarchy into the scene; references inside it point at the copies.</summary>
        internal static T Instantiate<T>(T original, Transform parent, Vector3? position, Quaternion rotation) where T : Object
        {
            var source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null) throw new ArgumentException("Instantiate needs a GameObject or a Component");
            var map = new Dictionary<Object, Object>();
            var copy = CopyTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map.Where(p => p.Key is Component && !(p.Key is Transform)))
                foreach (var f in Serializer.Fields(pair.Key.GetType()))
                    f.SetValue(pair.Value, Serializer.Remap(f.GetValue(pair.Key), map));
            if (parent != null) copy.transform.SetParentRaw(parent);
            if (position.HasValue) { copy.transform.position = position.Value; copy.transform.rotation = rotation; }
            if (!loading && copy.activeInHierarchy) WakeAll(Subtree(copy));
            return original is GameObject ? (T)(Object)copy : (T)map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(src.name) { tag = src.tag };
            copy.activeSelfFlag = src.activeSelfFlag;
            copy.transform.localPosition = src.transform.localPosition;
            copy.transform.rotation = src.transform.rotation;
            map[src] = copy;
            map[src.transform] = copy.transform;
            foreach (var c in src.components.Where(c => !(c is Transform)))
            {
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(cc);
                map[c] = cc;
            }
            foreach (var child in src.transform.children)
                CopyTree(child.gameObject, map).transform.SetParentRaw(copy.transform);
            return copy;
        }

        // The example's part: what a touch, a key, a button or the physics would do.

        public static void Tap(float x, float y)
        {
            Input.tap = true;
            Input.mousePosition = new Vector3(x, y, 0);
            EventSystem.current.pointerOver = false;
        }

        public static void Key(KeyCode key) { Input.keys.Add(key); }

        /// <summary>A click on a Button: it becomes the selected object and its listeners run.</summary>
        public static void Click(Button button)
        {
            EventSystem.current.currentSelectedGameObject = button.gameObject;
            EventSystem.current.pointerOver = true;
            button.onClick.Invoke();
        }

        /// <summary>What a button wired to a public method does: the pointer is over the UI.</summary>
        public static void Pressed() { EventSystem.current.pointerOver = true; }

        /// <summary>The physics' report of a contact: triggers when either collider is a trigger.</summary>
        public static void Contact(GameObject a, GameObject b)
        {
            // Unlike Unity's 2D physics, no Rigidbody2D is needed for these messages, and only the
            // first Collider2D of each object decides whether the contact is a trigger.
            var ca = a.GetComponent<Collider2D>();
            var cb = b.GetComponent<Collider2D>();
            bool trigger = (ca != null && ca.isTrigger) || (cb != null && cb.isTrigger);
            foreach (var (self, other, otherCollider) in new[] { (a, b, cb), (b, a, ca) })
                foreach (var mb in self.components.OfType<MonoBehaviour>().ToList())
                    if (trigger) Send(mb, "OnTriggerEnter2D", otherCollider);
                    else Send(mb, "OnCollisionEnter2D", new Collision2D(other));
        }
    }
}
