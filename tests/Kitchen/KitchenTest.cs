using BakingCommon;
using KitchenScene;
using UnityEngine;

namespace Talmenix.Tests.Kitchen
{
    /// <summary>
    /// A kitchen as the scene starts it: the main camera at the origin looking along +z (field of
    /// view 60, screen 1920x1080) with its controller, and the sound manager.
    /// </summary>
    public abstract class KitchenTest : WorldTest
    {
        protected readonly KitchenSceneMainCameraController MainCamera;

        protected KitchenTest()
        {
            var camera = new GameObject("main camera", typeof(Camera));
            camera.tag = "MainCamera";
            MainCamera = camera.AddComponent<KitchenSceneMainCameraController>();
            new GameObject("sound").AddComponent<SoundManager>();
        }

        /// <summary>Where the main camera shows a world point on the screen.</summary>
        protected static Vector2 Screen(Vector3 world)
        {
            float tan = Mathf.Tan(30 * Mathf.Deg2Rad), aspect = 1920f / 1080f;
            return new Vector2((world.x / world.z / (tan * aspect) + 1) / 2 * 1920, (world.y / world.z / tan + 1) / 2 * 1080);
        }

        protected static GameObject Box(string name, Vector3 position, Vector3 size)
        {
            var box = new GameObject(name);
            box.transform.position = position;
            box.AddComponent<BoxCollider>().size = size;
            return box;
        }
    }
}
