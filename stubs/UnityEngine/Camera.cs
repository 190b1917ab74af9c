// Stand-in for UnityEngine.Camera: a view with its pose (its transform) and field of view; drawing is
// the renderer's work.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
    }
}
