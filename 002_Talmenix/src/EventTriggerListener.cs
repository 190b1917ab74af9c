/*
 * Passes EventSystem pointer, drag and selection callbacks on a GameObject to public delegate
 * fields that other code assigns. Get returns the object's existing listener or adds one, so
 * repeated calls share a single component. Assigning a field with = replaces any earlier handler,
 * while += chains handlers. Each override calls its delegate only when one is set, so events with
 * no handler are ignored. The overrides do not call the EventTrigger base methods, so trigger
 * entries set up for these events in the inspector do not run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
/*
 父类方式 继承EventTrigger
 额外方法可以继承这个类
*/
public class EventTriggerListener : EventTrigger
{
    /// <summary>
    /// Selection callbacks carry BaseEventData rather than PointerEventData, so they need a second
    /// delegate type.
    /// </summary>
    public delegate void VoidDelegate(PointerEventData eventData);
    public delegate void VoidDelegateSelect(BaseEventData eventData);

    public VoidDelegate onClick;
    public VoidDelegate onDown;
    public VoidDelegate onEnter;
    public VoidDelegate onExit;
    public VoidDelegate onUp;
    public VoidDelegateSelect onSelect;
    public VoidDelegateSelect onUpdateSelect;
    public VoidDelegate onDrag;
    public VoidDelegate onDragEnd;

    /// <summary>
    /// Looking the component up before adding it stops a second call on the same object from adding
    /// a duplicate listener that would receive every event again.
    /// </summary>
    public static EventTriggerListener Get(GameObject go)
    {
        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        if (listener == null)
        {
            listener = go.AddComponent<EventTriggerListener>();
        }
        return listener;
    }

    /// <summary>
    /// OnDrag fires on each pointer move during a drag, so this handler can run many times per
    /// gesture.
    /// </summary>
    public override void OnDrag(PointerEventData eventData)
    {
        if (onDrag != null)
        {
            onDrag(eventData);
        }
    }
    public override void OnEndDrag(PointerEventData eventData)
    {
        if (onDragEnd != null)
        {
            onDragEnd(eventData);
        }
    }

    /// <summary>
    /// A click is reported only when press and release both land on this object.
    /// </summary>
    public override void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick(eventData);
        }
    }

    //鼠标按下
    public override void OnPointerDown(PointerEventData eventData)
    {
        if (onDown != null)
        {
            onDown(eventData);
        }
    }

    //鼠标进入
    public override void OnPointerEnter(PointerEventData eventData)
    {
        if (onEnter != null)
        {
            onEnter(eventData);
        }
    }

    //鼠标退出
    public override void OnPointerExit(PointerEventData eventData)
    {
        if (onExit != null)
        {
            onExit(eventData);
        }
    }

    //鼠标抬起
    public override void OnPointerUp(PointerEventData eventData)
    {
        if (onUp != null)
        {
            onUp(eventData);
        }
    }

    //选择
    public override void OnSelect(BaseEventData eventData)
    {
        if (onSelect != null)
        {
            onSelect(eventData);
        }
    }

    //更新选择
    public override void OnUpdateSelected(BaseEventData eventData)
    {
        // OnUpdateSelected is sent every frame while the object stays selected, so this handler
        // runs once per frame, not once per selection.
        if (onUpdateSelect != null)
        {
            onUpdateSelect(eventData);
        }
    }
}
