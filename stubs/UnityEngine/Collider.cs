// Stand-in for UnityEngine.Collider, BoxCollider, Physics, Ray and Plane: rays are cast against the
// boxes of enabled BoxColliders on active objects (collision response is the engine's work).
using System.Linq;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin { get; set; }
        public Vector3 direction { get; set; }

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }

        public Vector3 GetPoint(float distance) { return origin + direction * distance; }
    }

    public struct Plane
    {
        public Vector3 normal { get; set; }
        public float distance { get; set; }

        public Plane(Vector3 inNormal, Vector3 inPoint)
        {
            normal = inNormal.normalized;
            distance = -Vector3.Dot(normal, inPoint);
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default(RaycastHit);
            return enabled && gameObject.activeInHierarchy && Hit(ray, ref hitInfo, maxDistance);
        }

        /// <summary>
        /// Any collider other than a BoxCollider is never hit in this stub, unlike Unity, where
        /// sphere, capsule and mesh colliders are hit too.
        /// </summary>
        internal virtual bool Hit(Ray ray, ref RaycastHit hitInfo, float maxDistance) { return false; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        /// <summary>Slab test in the box's own space; a ray starting inside the box does not hit it.</summary>
        internal override bool Hit(Ray ray, ref RaycastHit hitInfo, float maxDistance)
        {
            var o = transform.InverseTransformPoint(ray.origin);
            var d = transform.InverseTransformPoint(ray.origin + ray.direction) - o;
            var min = center - size / 2;
            var max = center + size / 2;
            float enter = float.NegativeInfinity, exit = maxDistance;
            for (int axis = 0; axis < 3; axis++)
            {
                if (System.Math.Abs(d[axis]) < 1e-9f)
                {
                    if (o[axis] < min[axis] || o[axis] > max[axis]) return false;
                    continue;
                }
                float t1 = (min[axis] - o[axis]) / d[axis], t2 = (max[axis] - o[axis]) / d[axis];
                enter = Mathf.Max(enter, System.Math.Min(t1, t2));
                exit = System.Math.Min(exit, Mathf.Max(t1, t2));
            }
            if (enter <= 0 || enter > exit) return false;
            // Only point, distance and collider are filled in here, while Unity also gives the
            // surface normal of the hit.
            hitInfo = new RaycastHit { point = ray.GetPoint(enter), distance = enter, collider = this };
            return true;
        }
    }

    public static class Physics
    {
        /// <summary>The nearest hit among all colliders.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity)
        {
            hitInfo = default(RaycastHit);
            bool found = false;
            foreach (var collider in Object.FindObjectsOfType<Collider>())
            {
                if (collider.Raycast(ray, out var hit, maxDistance) && (!found || hit.distance < hitInfo.distance))
                {
                    hitInfo = hit;
                    found = true;
                }
            }
            return found;
        }
    }
}
