// Stand-in for UnityEngine.Canvas, TextAnchor and the immediate-mode GUI. GUI.Label records what it
// was asked to draw in GUI.drawn (cleared before each frame's OnGUI).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Canvas : Behaviour
    {
        /// <summary>Layout is computed on demand by RectTransform.rect, so there is nothing to flush.</summary>
        public static void ForceUpdateCanvases() { }
    }

    public enum TextAnchor { UpperLeft, MiddleLeft, MiddleCenter, LowerCenter }

    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }

    public class GUIStyle
    {
        public int fontSize { get; set; }
        public GUIStyleState normal { get; } = new GUIStyleState();
        public TextAnchor alignment { get; set; }
    }

    public class GUISkin
    {
        public GUIStyle label { get; } = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin { get; private set; } = new GUISkin();

        /// <summary>Host side: the labels drawn in this frame's OnGUI, with where they were drawn.</summary>
        public static readonly List<KeyValuePair<Rect, string>> drawn = new List<KeyValuePair<Rect, string>>();

        public static void Label(Rect position, string text) { drawn.Add(new KeyValuePair<Rect, string>(position, text)); }

        internal static void Reset()
        {
            skin = new GUISkin();
            drawn.Clear();
        }
    }
}
