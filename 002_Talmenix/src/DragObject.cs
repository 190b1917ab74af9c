using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// The EventSystem routes pointer down, up and drag events on this object to these three handlers.
/// </summary>
public class DragObject : MonoBehaviour,IPointerDownHandler,IPointerUpHandler ,IDragHandler {

    #region 成员变量
    private bool isInitiated = false;
    private bool isDragging = false;
    private Camera mainCamera;
    private Collider draggingCollider;
    private Collider targetCollider;
    #endregion

    #region 私有方法
    #endregion

    #region 公开方法

    /// <summary>
    /// Stores the given camera and colliders as they are, with no null check; calling again
    /// overwrites the earlier references.
    /// </summary>
    public void Init(Collider drag, Collider target, Camera camera)
    {
        this.mainCamera = camera;
        this.draggingCollider = drag;
        this.targetCollider = target;
    }

    public void OnDrag(PointerEventData eventData)
    {
    }

    public void OnPointerDown(PointerEventData eventData)
    {
    }

    public void OnPointerUp(PointerEventData eventData)
    {
    }
    #endregion
}
