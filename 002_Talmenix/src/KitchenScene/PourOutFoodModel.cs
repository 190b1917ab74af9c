/*
 * Drag-and-drop for one pour-out food item. InitPourOutModel sets the target collider, the drop
 * point, the parent and the callback, and allows dragging. Pointer down starts a drag, each drag
 * event keeps the item under the pointer at a fixed depth, and pointer up either drops the item on
 * the target, after which it can no longer be dragged, or returns it to its pick-up position. It
 * uses the camera of the controller that woke last.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace KitchenScene
{
    /// <summary>
    /// A food item in the bowl: once armed it can be dragged; let go over the target it moves to its
    /// drop point under the target's ingredient parent and reports the drag's end, let go elsewhere it
    /// goes back to where it was picked up.
    /// </summary>
    public class PourOutFoodModel : MonoBehaviour, IPourOutModel, IPointerDownHandler, IDragHandler, IPointerUpHandler
    {
        private Action onDragEnd;
        private Collider target;
        private Vector3 dropPoint;
        private Transform targetIngredientParent;
        private bool canDrag;
        private bool isDragging;
        private Vector3 pickUpPosition;
        private float distanceToCamera;

        private Camera MainCamera
        {
            get { return BaseCameraController.currentCameraController.camera; }
        }

        public void InitPourOutModel(Action onDragEnd, Collider target, Vector3 dropPoint, Transform targetIngredientParent)
        {
            this.onDragEnd = onDragEnd;
            this.target = target;
            this.dropPoint = dropPoint;
            this.targetIngredientParent = targetIngredientParent;
            canDrag = true;
            isDragging = false;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (canDrag && !isDragging)
            {
                isDragging = true;
                pickUpPosition = transform.position;
                // Depth along the camera's forward axis rather than straight-line distance,
                // because ScreenToWorldPoint reads z as distance in front of the camera; holding
                // it fixed moves the item in a plane facing the camera.
                distanceToCamera = Vector3.Dot(transform.position - MainCamera.transform.position, MainCamera.transform.forward);
            }
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (isDragging)
            {
                transform.position = MainCamera.ScreenToWorldPoint(new Vector3(eventData.position.x, eventData.position.y, distanceToCamera));
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (!isDragging)
            {
                return;
            }
            isDragging = false;
            RaycastHit hit;
            // The hit test uses the pointer's release position, not the item's position.
            if (target.Raycast(MainCamera.ScreenPointToRay(eventData.position), out hit, float.PositiveInfinity))
            {
                canDrag = false;
                // With worldPositionStays false and dropPoint set as a local position, the item
                // lands at the same spot under the parent wherever it was released.
                transform.SetParent(targetIngredientParent, false);
                transform.localPosition = dropPoint;
                if (onDragEnd != null)
                {
                    onDragEnd();
                }
            }
            else
            {
                transform.position = pickUpPosition;
            }
        }
    }
}
