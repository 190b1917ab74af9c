// Stand-in for UnityEngine.Collider: a switchable collision shape (physics is the engine's work).
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }
}
