// Stand-in for UnityEngine.GameObject: a named object in the world with a Transform (or a RectTransform
// when the host asks for one) and components, active or not; AddComponent wakes the component.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();
        private bool activeSelfValue = true;
        internal bool persistent;
        internal bool isAsset;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, Array.Empty<Type>()) { }

        /// <summary>Passing typeof(RectTransform) gives the object a RectTransform, as for UI.</summary>
        public GameObject(string name, params Type[] components)
            : this(name, components, Array.IndexOf(components, typeof(RectTransform)) >= 0)
        {
            foreach (var type in components)
                if (!typeof(Transform).IsAssignableFrom(type)) AddComponent(type);
        }

        internal GameObject(string name, Type[] none, bool rect)
        {
            this.name = name;
            Attach(rect ? new RectTransform() : new Transform());
            Host.Register(this);
        }

        internal IEnumerable<Component> Components { get { return components; } }

        public Transform transform { get; private set; }

        /// <summary>
        /// Any string is taken as a tag in this stub, while Unity throws when the tag is not
        /// defined.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        public bool activeSelf { get { return activeSelfValue; } }

        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || !activeSelfValue) return false;
                var parent = transform.parent;
                return parent == null ? !isAsset : parent.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            bool was = activeInHierarchy;
            activeSelfValue = value;
            bool now = activeInHierarchy;
            if (!was && now) Host.Activate(this);
            else if (was && !now) Host.Deactivate(this);
        }

        internal void SetActiveSilently(bool value) { activeSelfValue = value; }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            if (c is Transform t)
            {
                if (transform != null)
                {
                    t.CopyLocal(transform);
                    transform.MoveHierarchyTo(t);
                    components.Remove(transform);
                }
                transform = t;
                components.Insert(0, t);
                return;
            }
            components.Add(c);
            Host.Register(c);
        }

        internal void Detach(Component c) { components.Remove(c); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            if (typeof(Transform).IsAssignableFrom(type) && transform.GetType() == type) return transform;
            var c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            if (activeInHierarchy) Host.Wake(c);
            return c;
        }

        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return GetComponentsInChildren<T>(includeInactive).FirstOrDefault();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            Collect(this, includeInactive, found);
            return found.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            found.AddRange(go.components.OfType<T>());
            foreach (Transform child in go.transform) Collect(child.gameObject, includeInactive, found);
        }

        public static GameObject Find(string name)
        {
            // Only the exact name is matched here. Unity reads a name containing '/' as a path
            // down the hierarchy.
            return Host.Objects.FirstOrDefault(go => go.activeInHierarchy && go.name == name);
        }
    }
}
