// Stand-in for the UnityEngine.UI components the scripts use: Text, ScrollRect, GraphicRaycaster and
// GridLayoutGroup keep their settings; laying out and drawing them is the renderer's work.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = string.Empty;

        public TextAnchor alignment { get; set; }
    }

    public class ScrollRect : MonoBehaviour
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        /// <summary>Raised with the normalized scroll position when the content scrolls.</summary>
        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
    }

    public class GraphicRaycaster : MonoBehaviour { }

    public class GridLayoutGroup : MonoBehaviour
    {
        public Vector2 spacing { get; set; }
    }
}
