// Stand-in for UnityEngine.Renderer, Material, Rigidbody and ParticleSystem: they keep the state the
// scripts set (drawing, physics and particles are the engine's work).
namespace UnityEngine
{
    public class Material : Object
    {
        public Color color { get; set; } = Color.white;
    }

    public class Renderer : Component
    {
        private Material instance;

        public Material material
        {
            get { return instance ?? (instance = new Material()); }
            set { instance = value; }
        }
    }

    public class MeshRenderer : Renderer { }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }

        public void Stop() { isPlaying = false; }
    }
}
