// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour: components on a GameObject, the
// enabled switch with OnEnable/OnDisable, Invoke by method name and coroutines run by the Host.
using System;
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        internal bool awoken;
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        /// <summary>
        /// A tag that is not defined just compares false in this stub, while Unity logs an error
        /// for it.
        /// </summary>
        public bool CompareTag(string value) { return gameObject.tag == value; }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        public T GetComponentInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentInChildren<T>(includeInactive); }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
    }

    public class Behaviour : Component
    {
        internal bool enabledSilently = true;

        public bool enabled
        {
            get { return enabledSilently; }
            set
            {
                if (enabledSilently == value) return;
                enabledSilently = value;
                if (this is MonoBehaviour mb && gameObject.activeInHierarchy && awoken)
                    Host.Send(mb, value ? "OnEnable" : "OnDisable");
            }
        }

        public bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// A method name the class lacks is skipped without a word here. Unity logs an error that
        /// the method couldn't be called.
        /// </summary>
        public void Invoke(string methodName, float time) { Host.AddInvoke(this, methodName, time); }

        public void CancelInvoke(string methodName) { Host.CancelInvoke(this, methodName); }

        public Coroutine StartCoroutine(IEnumerator routine) { return Host.StartCoroutine(this, routine); }

        public void StopAllCoroutines() { Host.StopCoroutines(this, null); }
    }

    /// <summary>A running routine; yield it to wait until it ends.</summary>
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly System.Collections.Generic.Stack<IEnumerator> stack = new System.Collections.Generic.Stack<IEnumerator>();
        internal Func<bool> waitUntil;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }
    }

    public class YieldInstruction { }

    /// <summary>Waits in game time: a time scale of 0 holds it.</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
