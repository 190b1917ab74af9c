// Stand-in for UnityEngine.Transform and RectTransform: the parent/child tree with local position,
// rotation and scale, and world values computed through every parent.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        private Transform parentValue;
        private readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }

        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Vector3 localScale { get; set; } = Vector3.one;

        internal List<Transform> Children { get { return children.ToList(); } }

        public Transform parent
        {
            get { return parentValue; }
            set { SetParent(value, true); }
        }

        public Transform root { get { return parentValue == null ? this : parentValue.root; } }

        public int childCount { get { return children.Count; } }

        public Vector3 position
        {
            get { return parentValue == null ? localPosition : parentValue.TransformPoint(localPosition); }
            set { localPosition = parentValue == null ? value : parentValue.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentValue == null ? localRotation : parentValue.rotation * localRotation; }
            set { localRotation = parentValue == null ? value : Quaternion.Inverse(parentValue.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            get { return parentValue == null ? localScale : Vector3.Scale(parentValue.lossyScale, localScale); }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        /// <summary>From this transform's local space to world space.</summary>
        public Vector3 TransformPoint(Vector3 point)
        {
            var p = localPosition + localRotation * Vector3.Scale(localScale, point);
            return parentValue == null ? p : parentValue.TransformPoint(p);
        }

        /// <summary>From world space to this transform's local space.</summary>
        public Vector3 InverseTransformPoint(Vector3 point)
        {
            var p = parentValue == null ? point : parentValue.InverseTransformPoint(point);
            var s = localScale;
            var q = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(s.x == 0 ? 0 : q.x / s.x, s.y == 0 ? 0 : q.y / s.y, s.z == 0 ? 0 : q.z / s.z);
        }

        public void SetParent(Transform newParent) { SetParent(newParent, true); }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            var worldPosition = position;
            var worldRotation = rotation;
            var worldScale = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;
            if (parentValue != null) parentValue.children.Remove(this);
            parentValue = newParent;
            if (newParent != null) newParent.children.Add(this);
            if (worldPositionStays)
            {
                position = worldPosition;
                rotation = worldRotation;
                var parentScale = newParent == null ? Vector3.one : newParent.lossyScale;
                localScale = new Vector3(Divide(worldScale.x, parentScale.x), Divide(worldScale.y, parentScale.y), Divide(worldScale.z, parentScale.z));
            }
            bool nowActive = gameObject.activeInHierarchy;
            if (!wasActive && nowActive) Host.Activate(gameObject);
            else if (wasActive && !nowActive) Host.Deactivate(gameObject);
        }

        private static float Divide(float a, float b) { return b == 0 ? a : a / b; }

        /// <summary>
        /// An out-of-range index throws the list's ArgumentOutOfRangeException here, where Unity
        /// throws a UnityException for a child out of bounds.
        /// </summary>
        public Transform GetChild(int index) { return children[index]; }

        /// <summary>A child by name, or a path of names such as "a/b"; null when there is none.</summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (var part in path.Split('/'))
            {
                current = current.children.FirstOrDefault(c => c.name == part);
                if (current == null) return null;
            }
            return current;
        }

        public Transform FindChild(string path) { return Find(path); }

        /// <summary>
        /// This enumerates a copy of the children taken at the start, so changes made during a
        /// foreach don't affect it. Unity's enumerator reads the live children by index, where such
        /// changes shift or skip entries.
        /// </summary>
        public IEnumerator GetEnumerator() { return Children.GetEnumerator(); }

        internal void CopyLocal(Transform other)
        {
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
        }

        internal void MoveHierarchyTo(Transform replacement)
        {
            replacement.parentValue = parentValue;
            if (parentValue != null) parentValue.children[parentValue.children.IndexOf(this)] = replacement;
            foreach (var child in children)
            {
                child.parentValue = replacement;
                replacement.children.Add(child);
            }
            children.Clear();
        }
    }

    /// <summary>
    /// A UI transform: its rect is its parent's rect (the screen for the top one) between its anchors,
    /// grown by sizeDelta, and placed at anchoredPosition.
    /// </summary>
    public class RectTransform : Transform
    {
        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 anchoredPosition { get; set; }

        public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);

        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(sizeDelta, pivot); }
            set
            {
                var offset = value - offsetMin;
                sizeDelta -= offset;
                anchoredPosition += Vector2.Scale(offset, Vector2.one - pivot);
            }
        }

        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot); }
            set
            {
                var offset = value - offsetMax;
                sizeDelta += offset;
                anchoredPosition += Vector2.Scale(offset, pivot);
            }
        }

        public Rect rect
        {
            get
            {
                var parentRect = parent as RectTransform;
                var parentSize = parentRect != null ? parentRect.rect.size : new Vector2(Screen.width, Screen.height);
                var size = Vector2.Scale(parentSize, anchorMax - anchorMin) + sizeDelta;
                return new Rect(-Vector2.Scale(size, pivot), size);
            }
        }
    }
}
