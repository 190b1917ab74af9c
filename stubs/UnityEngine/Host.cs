// Stand-in for the Unity player loop. The host (the example, the tests) drives it: Frame(seconds)
// advances time and runs Start, Update, Invoke, coroutines, LateUpdate and OnGUI, then the queued
// Destroy calls; Reset empties the whole world. A script's exception is logged (LogType.Exception)
// and the frame goes on. Messages are found by name through reflection on the
// component's own class and its bases, private ones too.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
        private static readonly List<Invocation> invokes = new List<Invocation>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        private sealed class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public double due;
        }

        internal static List<GameObject> Objects { get { return objects.ToList(); } }

        /// <summary>One frame of the given real seconds (game time moves by seconds x Time.timeScale).</summary>
        public static void Frame(float seconds)
        {
            Time.Advance(seconds);
            SceneManagement.SceneManager.LoadPending();
            foreach (var mb in behaviours.ToList())
            {
                if (!mb.started && mb.awoken && mb.isActiveAndEnabled && !mb.destroyed)
                {
                    mb.started = true;
                    Send(mb, "Start");
                }
            }
            // No FixedUpdate step runs in this loop, unlike Unity's player loop.
            Each("Update");
            foreach (var call in invokes.Where(i => i.due <= Time.timeAsDouble + 1e-6).OrderBy(i => i.due).ToList())
            {
                invokes.Remove(call);
                if (!call.target.destroyed) Send(call.target, call.method);
            }
            foreach (var co in coroutines.ToList())
            {
                if (co.done) continue;
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) Finish(co);
                else if (co.waitUntil == null || co.waitUntil()) Step(co);
            }
            Each("LateUpdate");
            GUI.drawn.Clear();
            // OnGUI is called once per frame here, while Unity calls it once for each GUI event,
            // such as layout, repaint and input.
            Each("OnGUI");
            foreach (var item in destroyQueue.Where(d => d.Value <= Time.time).ToList())
            {
                destroyQueue.Remove(item);
                DestroyNow(item.Key);
            }
            Input.EndFrame();
        }

        /// <summary>Frames of step seconds until the given real seconds have passed.</summary>
        public static void Run(float seconds, float step = 0.1f)
        {
            for (int i = 0, n = Mathf.RoundToInt(seconds / step); i < n; i++) Frame(step);
        }

        /// <summary>Empties the world and sets every engine setting back to its default, for a fresh start.</summary>
        public static void Reset()
        {
            foreach (var go in objects)
            {
                go.destroyed = true;
                foreach (var c in go.Components) c.destroyed = true;
            }
            objects.Clear();
            behaviours.Clear();
            destroyQueue.Clear();
            invokes.Clear();
            coroutines.Clear();
            Time.Reset();
            Application.Reset();
            Resources.Reset();
            Input.Reset();
            GUI.Reset();
            AndroidJavaClass.staticCalls.Clear();
            Screen.SetResolution(1920, 1080, true);
            SceneManagement.SceneManager.Reset();
            Resetting?.Invoke();
        }

        /// <summary>Stand-ins outside the engine clear what they recorded here.</summary>
        internal static event Action Resetting;

        private static void Each(string message)
        {
            foreach (var mb in behaviours.ToList())
                if (mb.started && mb.isActiveAndEnabled && !mb.destroyed) Send(mb, message);
        }

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static void Register(Component c)
        {
            if (c is MonoBehaviour mb) behaviours.Add(mb);
        }

        internal static void Wake(Component c)
        {
            if (!(c is MonoBehaviour mb) || mb.awoken || mb.destroyed) return;
            mb.awoken = true;
            Send(mb, "Awake");
            if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Send(mb, "OnEnable");
        }

        internal static void Activate(GameObject go)
        {
            foreach (var c in go.Components.OfType<MonoBehaviour>().ToList())
            {
                if (!c.awoken) Wake(c);
                else if (c.enabled) Send(c, "OnEnable");
            }
            foreach (Transform child in go.transform.Children)
                if (child.gameObject.activeSelf) Activate(child.gameObject);
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (var c in go.Components.OfType<MonoBehaviour>().ToList())
            {
                StopCoroutines(c, null);
                if (c.awoken && c.enabled) Send(c, "OnDisable");
            }
            foreach (Transform child in go.transform.Children)
                if (child.gameObject.activeSelf) Deactivate(child.gameObject);
        }

        internal static void QueueDestroy(Object obj, float at) { destroyQueue.Add(new KeyValuePair<Object, float>(obj, at)); }

        /// <summary>
        /// A Transform passed here is only marked destroyed and its object stays. Unity refuses to
        /// destroy a Transform and logs an error.
        /// </summary>
        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.Children) DestroyNow(child.gameObject);
                bool active = go.activeInHierarchy;
                foreach (var c in go.Components.Where(c => !(c is Transform)).ToList()) DestroyComponent(c, active);
                go.destroyed = true;
                go.transform.destroyed = true;
                go.transform.SetParent(null, false);
                objects.Remove(go);
            }
            else if (obj is Component c && !(c is Transform))
            {
                DestroyComponent(c, c.gameObject.activeInHierarchy);
                c.gameObject.Detach(c);
            }
            else obj.destroyed = true;
        }

        private static void DestroyComponent(Component c, bool active)
        {
            if (c is MonoBehaviour mb)
            {
                if (mb.awoken && active && mb.enabled) Send(mb, "OnDisable");
                if (mb.awoken) Send(mb, "OnDestroy");
                behaviours.Remove(mb);
                StopCoroutines(mb, null);
                CancelInvoke(mb, null);
            }
            c.destroyed = true;
        }

        /// <summary>Calls the named parameterless method of the target's class or its bases, if it has one.</summary>
        internal static void Send(object target, string name)
        {
            var method = FindMethod(target.GetType(), name);
            if (method == null) return;
            try
            {
                // Any returned value is dropped, so a Start written as an IEnumerator does not run
                // its body. Unity runs such a Start as a coroutine.
                method.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException);
            }
        }

        /// <summary>As the engine does with a script's exception: logs it and goes on.</summary>
        private static void LogException(Exception e)
        {
            Application.Log(e.GetType().Name + ": " + e.Message, LogType.Exception, e.StackTrace);
        }

        private static MethodInfo FindMethod(Type type, string name)
        {
            string key = type.AssemblyQualifiedName + ":" + name;
            if (methods.TryGetValue(key, out var found)) return found;
            for (var t = type; t != null && found == null; t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == 0);
            }
            return methods[key] = found;
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float time)
        {
            invokes.Add(new Invocation { target = target, method = method, due = Time.timeAsDouble + time });
        }

        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            invokes.RemoveAll(i => i.target == target && (method == null || i.method == method));
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            // An owner on an inactive object still starts the routine here, and the next Frame
            // ends it after its first step. Unity refuses with an error and returns null.
            var co = new Coroutine(owner, routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Coroutine which)
        {
            foreach (var co in coroutines.Where(c => c.owner == owner && (which == null || c == which)).ToList()) Finish(co);
        }

        private static void Finish(Coroutine co)
        {
            co.done = true;
            coroutines.Remove(co);
        }

        /// <summary>Runs the routine to its next yield and sets what it waits for.</summary>
        private static void Step(Coroutine co)
        {
            co.waitUntil = null;
            while (!co.done)
            {
                var top = co.stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    LogException(e);
                    Finish(co);
                    return;
                }
                if (!moved)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) Finish(co);
                    continue;
                }
                var yielded = top.Current;
                if (yielded is IEnumerator nested)
                {
                    co.stack.Push(nested);
                    continue;
                }
                if (yielded is Coroutine other)
                {
                    if (other.done) continue;
                    co.waitUntil = () => other.done;
                }
                else if (yielded is WaitForSeconds wait)
                {
                    double until = Time.timeAsDouble + wait.seconds;
                    co.waitUntil = () => Time.timeAsDouble >= until - 1e-6;
                }
                else
                {
                    // Any other value, null included, resumes in the next frame here, whereas
                    // Unity resumes WaitForEndOfFrame at the end of the same frame.
                    int next = Time.frameCount + 1;
                    co.waitUntil = () => Time.frameCount >= next;
                }
                return;
            }
        }
    }
}
