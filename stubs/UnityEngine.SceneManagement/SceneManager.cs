// Stand-in for UnityEngine.SceneManagement: LoadScene takes effect at the start of the next frame; it
// destroys every root object not kept by DontDestroyOnLoad, makes the scene active and raises
// sceneLoaded, where the host builds the scene's objects (scenes are not written).
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        private static Scene activeScene;
        private static string pending;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return activeScene; }

        public static void LoadScene(string sceneName) { pending = sceneName; }

        internal static void LoadPending()
        {
            if (pending == null) return;
            activeScene = new Scene { name = pending };
            pending = null;
            foreach (var go in Host.Objects.Where(o => o.transform.parent == null && !o.persistent && !o.isAsset))
                Host.DestroyNow(go);
            sceneLoaded?.Invoke(activeScene, LoadSceneMode.Single);
        }

        internal static void Reset()
        {
            activeScene = new Scene();
            pending = null;
            sceneLoaded = null;
        }
    }
}
