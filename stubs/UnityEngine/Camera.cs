// Stand-in for UnityEngine.Camera: a perspective view from its transform's pose with its field of
// view over the Screen's size, or an orthographic one orthographicSize high (half the screen's
// height); drawing is the renderer's work. Camera.main is the first enabled camera tagged "MainCamera".
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;

        public bool orthographic { get; set; }

        public float orthographicSize { get; set; } = 5f;

        public static Camera main
        {
            get { return FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera")); }
        }

        /// <summary>The point at depth position.z along the view through the screen point.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            if (orthographic) return transform.position + transform.rotation * (ScreenOffset(position, orthographicSize) + Vector3.forward * position.z);
            return transform.position + transform.rotation * (ViewDirection(position) * position.z);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            if (orthographic) return new Ray(transform.position + transform.rotation * ScreenOffset(position, orthographicSize), transform.forward);
            return new Ray(transform.position, transform.rotation * ViewDirection(position));
        }

        /// <summary>In the camera's space, the direction through the screen point, one unit deep.</summary>
        private Vector3 ViewDirection(Vector3 screen)
        {
            return ScreenOffset(screen, Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad)) + Vector3.forward;
        }

        /// <summary>In the camera's space, the screen point across a view halfHeight high (and halfHeight x aspect wide), at depth 0.</summary>
        private static Vector3 ScreenOffset(Vector3 screen, float halfHeight)
        {
            float aspect = (float)Screen.width / Screen.height;
            return new Vector3((screen.x / Screen.width * 2 - 1) * halfHeight * aspect, (screen.y / Screen.height * 2 - 1) * halfHeight, 0);
        }
    }
}
