/*
 * Implements a draggable cheese container. Pressing the pointer starts a drag with no further
 * condition, and the container follows the pointer at 80% of its starting distance from the
 * camera. While dragging, Update raycasts from the pointer. A hit on the object named
 * cheeseTransformName disables that object's collider, lifts it 0.1 units, activates all its
 * children and hands them to physics, then fires turnOnCheeseCallBackAction and the shake
 * animation. OpenTop is a separate entry point that plays the open animation and sound and starts
 * a delayed tween on topJoint.
 */
using BakingCommon;
using LDFW.Tweener;
using UnityEngine;
using UnityEngine.EventSystems;
namespace KitchenScene
{
    using System;
    public class PizzaCheeseContainerController:MonoBehaviour,IPointerDownHandler,IPointerUpHandler,IDragHandler
    {
        public string cheeseTransformName;
        public Transform topJoint;
        public Action turnOnCheeseCallBackAction;
        public Animator animationController;
        public Collider selfCollider;
        private Camera mainCamera;//camera
        Vector3 initialPosition;
        float distanceToCamera;//拖拽平面距离
        public bool isDragging ;//是否正在拖拽

        void Awake()
        {
            mainCamera = BaseCameraController.currentCameraController.camera;
            selfCollider = GetComponent<Collider>();
            animationController = GetComponent<Animator>();
        }

        void Update()
        {
            if (isDragging)
            {
                var ray = mainCamera.ScreenPointToRay(Input.mousePosition);
                RaycastHit rayHit;
                if (Physics.Raycast(ray,out rayHit))
                {
                    Transform tr = rayHit.transform;
                    if (tr.name==cheeseTransformName)
                    {
                       
                        // Disabling the collider means later raycasts pass through, so the release
                        // happens once per target.
                        tr.GetComponent<Collider>().enabled = false;
                        tr.position += new Vector3(0, 0.1f, 0);
                        // The child count is read once before the loop; a child without a
                        // Rigidbody would make the line below throw.
                        for (int i = 0,n=tr.childCount; i <n ; i++)
                        {
                            tr.GetChild(i).gameObject.SetActive(true);
                            // Turning off isKinematic lets the children fall and collide under
                            // physics.
                            tr.GetChild(i).GetComponent<Rigidbody>().isKinematic = false;
                        }
                        // Not null-checked, so it must be assigned before a cheese target is
                        // reached.
                        turnOnCheeseCallBackAction();
                        PlayShakeAnimation();
                    }
                }
            }
        }

        /// <summary>
        /// Works whether or not a drag is in progress; the tween on topJoint starts after its own
        /// configured delay.
        /// </summary>
        public void OpenTop()
        {
            animationController.SetTrigger("open");
            SoundManager.Instance.PlaySound("08013");
            topJoint.GetComponent<LDFWTweenPosition>().PlayWithDelay();
        }
        #region 鼠标实现
        public void OnDrag(PointerEventData eventData)
        {
            if (isDragging)
            {
                // A depth of 80% of the pick-up distance draws the container toward the camera
                // while it is held.
                transform.position = mainCamera.ScreenToWorldPoint(new Vector3(eventData.position.x,eventData.position.y,distanceToCamera*0.8f));
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (!isDragging)
            {
                isDragging = true;
                initialPosition = transform.position;
                // The scale is set back to one at the end of this method, so the container leaves
                // this call at full size.
                transform.localScale=Vector3.one*0.5f;
                distanceToCamera = (mainCamera.transform.position - transform.position).magnitude;
                selfCollider.enabled = false;
                animationController.SetTrigger("pick_up");
                transform.localScale=Vector3.one;
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            if (isDragging)
            {
                isDragging = false;
                transform.position = initialPosition;
                transform.localScale=Vector3.one;
                selfCollider.enabled = true;
                animationController.SetTrigger("stop");
                transform.localScale = Vector3.one;
            }
        }
        #endregion
        /// <summary>
        /// Called from Update each time a cheese target is hit, and can also be called directly.
        /// </summary>
        public void PlayShakeAnimation()
        {
            animationController.SetTrigger("shake");
            SoundManager.Instance.PlaySound("08015");
        }
    }
}
