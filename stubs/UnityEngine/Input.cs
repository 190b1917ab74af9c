// Stand-in for UnityEngine.Input. The host sets the pointer (mousePosition, SetMouseButton) and keys
// (SetKey) before a frame; a button is "down" in the first frame it is held and "up" in the first
// frame after it is let go.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { Escape = 27 }

    public static class Input
    {
        private static readonly bool[] held = new bool[3];
        private static readonly bool[] heldLastFrame = new bool[3];
        private static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> keysLastFrame = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; set; }

        public static void SetMouseButton(int button, bool pressed) { held[button] = pressed; }

        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed) keys.Add(key);
            else keys.Remove(key);
        }

        public static bool GetMouseButton(int button) { return held[button]; }

        public static bool GetMouseButtonDown(int button) { return held[button] && !heldLastFrame[button]; }

        public static bool GetMouseButtonUp(int button) { return !held[button] && heldLastFrame[button]; }

        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key) && !keysLastFrame.Contains(key); }

        internal static void EndFrame()
        {
            held.CopyTo(heldLastFrame, 0);
            keysLastFrame.Clear();
            keysLastFrame.UnionWith(keys);
        }

        internal static void Reset()
        {
            System.Array.Clear(held, 0, held.Length);
            keys.Clear();
            EndFrame();
            mousePosition = Vector3.zero;
        }
    }
}
