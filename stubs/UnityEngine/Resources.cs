// Stand-in for UnityEngine.Resources: Load gives what the host registered under that path, or a
// blank placeholder for art (sprites, sounds); registered prefabs stay out of the scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AsyncOperation { }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        /// <summary>Host side: makes obj the asset at path. A GameObject becomes a prefab: not in the scene, never woken.</summary>
        public static void Register(string path, Object obj)
        {
            if (obj is GameObject go) go.isAsset = true;
            assets[path] = obj;
        }

        public static T Load<T>(string path) where T : Object
        {
            if (assets.TryGetValue(path, out var asset)) return asset as T ?? (asset as GameObject)?.GetComponent<T>();
            if (typeof(T) == typeof(Sprite)) return new Sprite { name = path } as T;
            if (typeof(T) == typeof(AudioClip)) return AudioClip.Create(path, 0, 1, 44100, false) as T;
            return null;
        }

        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }

        internal static void Reset() { assets.Clear(); }
    }
}
