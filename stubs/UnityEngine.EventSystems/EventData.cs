// Stand-in for UnityEngine.EventSystems' event data: what the EventSystem hands to a handler.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }
    }

    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

        /// <summary>The pointer's screen position in pixels.</summary>
        public Vector2 position { get; set; }
    }
}
