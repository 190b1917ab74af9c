/*
 * Forwards the six pointer events from the event system to the callbacks given to InitActions, one
 * callback per event. Before InitActions runs, or for any callback passed as null, that event is
 * dropped. Calling InitActions again replaces all six callbacks at once.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace KitchenScene
{
    /// <summary>
    /// A UI area that hands its pointer events to the actions it was given; an action left null
    /// ignores its event.
    /// </summary>
    public class BaseInputDetector : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler,
        IPointerUpHandler, IDragHandler, IPointerClickHandler
    {
        private Action<PointerEventData> enterAction;
        private Action<PointerEventData> exitAction;
        private Action<PointerEventData> downAction;
        private Action<PointerEventData> upAction;
        private Action<PointerEventData> dragAction;
        private Action<PointerEventData> clickAction;

        /// <summary>
        /// Arguments follow the field order: enter, exit, down, up, drag, click.
        /// </summary>
        public void InitActions(Action<PointerEventData> enter, Action<PointerEventData> exit, Action<PointerEventData> down,
            Action<PointerEventData> up, Action<PointerEventData> drag, Action<PointerEventData> click)
        {
            enterAction = enter;
            exitAction = exit;
            downAction = down;
            upAction = up;
            dragAction = drag;
            clickAction = click;
        }

        /// <summary>
        /// The null check for every handler is kept here, so an event that has no callback is
        /// ignored rather than throwing.
        /// </summary>
        private static void Call(Action<PointerEventData> action, PointerEventData eventData)
        {
            if (action != null)
            {
                action(eventData);
            }
        }

        public void OnPointerEnter(PointerEventData eventData) { Call(enterAction, eventData); }

        public void OnPointerExit(PointerEventData eventData) { Call(exitAction, eventData); }

        /// <summary>
        /// Implementing the down handler also makes this object the one that Unity's event system
        /// sends the matching up and click events to.
        /// </summary>
        public void OnPointerDown(PointerEventData eventData) { Call(downAction, eventData); }

        public void OnPointerUp(PointerEventData eventData) { Call(upAction, eventData); }

        public void OnDrag(PointerEventData eventData) { Call(dragAction, eventData); }

        public void OnPointerClick(PointerEventData eventData) { Call(clickAction, eventData); }
    }
}
