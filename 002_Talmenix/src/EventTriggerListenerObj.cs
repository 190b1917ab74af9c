/*
 * Passes pointer and drag callbacks to delegates as EventTriggerListener does, but each delegate
 * also receives the GameObject that Get was called on. One handler can then be attached to many
 * objects and still tell which one raised the event. Get adds the component if it is missing and
 * records the object, and each override calls its delegate only when one is set.
 */
using UnityEngine;
using UnityEngine.EventSystems;
/*
 当按钮的数量比较少时 可以使用静态挂载
 当按钮数量比较多时 需要动态循环使用事件触发器Listener 第一个参数是GameObject游戏物体
 代码比较啰嗦 可读性差 写起来比较麻烦 基于第一条 推荐使用
*/
public class EventTriggerListenerObj : EventTrigger {

    public delegate void VoidDelegateObj(PointerEventData eventData, GameObject obj);
    public VoidDelegateObj onDrag;
    public VoidDelegateObj onDragEnd;
    //点击
    public VoidDelegateObj onClick;
    //鼠标按下
    public VoidDelegateObj onDown;
    //鼠标进入
    public VoidDelegateObj onEnter;
    //鼠标退出
    public VoidDelegateObj onExit;
    //鼠标抬起
    public VoidDelegateObj onUp;
    /// <summary>
    /// Only Get sets this field, so if the component is added any other way, handlers receive null
    /// as the object.
    /// </summary>
    public GameObject obj = null;

    public static EventTriggerListenerObj Get(GameObject go)
    {
        EventTriggerListenerObj listener = go.GetComponent<EventTriggerListenerObj>();
        if (listener == null)
        {
            listener = go.AddComponent<EventTriggerListenerObj>();
        }
        // Set on every Get call; because it is always the object the component sits on, calling
        // again changes nothing.
        listener.obj = go;
        return listener;
    }
    //点击
    public override void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick(eventData, obj);
        }
    }

    //当鼠标按下
    public override void OnPointerDown(PointerEventData eventData)
    {
        if (onDown != null)
        {
            onDown(eventData, obj);
        }
    }

    //当鼠标进入
    public override void OnPointerEnter(PointerEventData eventData)
    {
        if (onEnter != null)
        {
            onEnter(eventData, obj);
        }
    }

    //当鼠标退出
    public override void OnPointerExit(PointerEventData eventData)
    {
        if (onExit != null)
        {
            onExit(eventData, obj);
        }
    }
    //当鼠标抬起
    public override void OnPointerUp(PointerEventData eventData)
    {
        if (onUp != null)
        {
            onUp(eventData, obj);
        }
    }


    /// <summary>
    /// Runs on each pointer move while dragging, and OnEndDrag below runs once when the drag is
    /// released.
    /// </summary>
    public override void OnDrag(PointerEventData eventData)
    {
        if (onDrag != null)
        {
            onDrag(eventData, obj);
        }
    }

    public override void OnEndDrag(PointerEventData eventData)
    {
        if (onDragEnd != null)
        {
            onDragEnd(eventData, obj);
        }
    }
}
