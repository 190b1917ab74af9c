/*
 * Drags this object with the pointer while keeping its distance from the camera fixed. Init must
 * run first to supply the camera and the collider to grab. A press whose screen ray hits that
 * collider starts a drag, each drag event moves the object under the pointer, and releasing stops
 * it.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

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

    public void Init(Collider drag, Collider target, Camera camera)
    {
        this.mainCamera = camera;
        this.draggingCollider = drag;
        this.targetCollider = target;
        isInitiated = true;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (isDragging)
        {
            // Projects the camera-to-object offset onto the camera's forward axis, so an object 10
            // units ahead stays on the plane 10 units deep as it follows the pointer.
            float distanceToCamera = Vector3.Dot(transform.position - mainCamera.transform.position, mainCamera.transform.forward);
            transform.position = mainCamera.ScreenToWorldPoint(new Vector3(eventData.position.x, eventData.position.y, distanceToCamera));
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        RaycastHit hit;
        // The isInitiated check comes first, so a press before Init never touches the unset camera
        // or collider.
        if (isInitiated && draggingCollider.Raycast(mainCamera.ScreenPointToRay(eventData.position), out hit, float.PositiveInfinity))
        {
            isDragging = true;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isDragging = false;
    }
    #endregion
}
