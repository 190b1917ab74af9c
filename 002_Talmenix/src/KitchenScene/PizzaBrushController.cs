/*
 * Implements a draggable brush that the player moves across the scene to spread egg. A pointer
 * press starts a drag only while selfCollider is enabled, and Awake turns it off, so the brush
 * stays inert until that collider is switched on. During a drag, Update casts a ray from the
 * pointer each frame. It hits egg targets by name, loops a brushing sound while the pointer moves
 * over soundCallBack, and groups horizontal motion into 0.1-second windows that drive the
 * Animator's left, right, loop and stop triggers. Releasing the pointer sends the brush back to
 * where the drag began and re-enables its collider.
 */
using System;
using BakingCommon;
using LDFW.Tweener;
using UnityEngine;
using UnityEngine.EventSystems;
using Random = UnityEngine.Random;

namespace KitchenScene
{
    public class PizzaBrushController:MonoBehaviour,IPointerDownHandler,IPointerUpHandler,IDragHandler
    {
        public string eggTransformName;
        public Collider selfCollider;
        public Animator animationController;
        public Action turnOnEggSliceCallBackAction;
        public Collider soundCallBack;

        /// <summary>
        /// Measured once at pointer down as the straight-line distance from the camera; OnDrag uses
        /// 90% of it as the screen-to-world depth.
        /// </summary>
        float distanceToCamera;//拖拽平面距离
        private Camera mainCamera;//摄像机
        public bool isDragging;
        Vector3 initialPosition;
        private float draggingIntervalCountDown;//拖拽动作间隔记录
        private float draggingIntervalLength = .1f;//拖拽动作间隔
        private bool hasDraggedLeft;//是否已拖拽向左
        private bool hasDraggedRight;//是否已拖拽向右
        private bool isPlayingLeft;//当前播放状态为轻轻逆移
        private bool isPlayingRight;//当前播放状态为轻轻顺移
        private bool isPlayingLoop;//当前播放状态为旋转
        private AudioSource brushSound;//鸡蛋滑动音效
        Vector3 lastMousePosition = Vector2.zero;//上一帧鼠标手指的位置
        /// <summary>
        /// Updated only on frames where the ray hits soundCallBack, so comparing against it tells
        /// whether the pointer has moved since the last such frame.
        /// </summary>
        Vector3 behindMousePosition = Vector3.zero;//上二帧鼠标手指位置
        void Awake()
        {
            mainCamera = BaseCameraController.currentCameraController.camera;
            draggingIntervalCountDown = 0;
            selfCollider = GetComponent<Collider>();
            selfCollider.enabled = false;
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
                    // Any object with this exact name counts, and its collider is disabled at once
                    // so the ray cannot hit the same object again on later frames.
                    if (rayHit.transform.name==eggTransformName)
                    {
                        rayHit.transform.GetComponent<Collider>().enabled = false;
                        rayHit.transform.GetComponent<LDFWTweenColor>().Play();
                        rayHit.transform.GetComponent<LDFWTweenScale>().Play();
                        // Called without a null check, so it must be assigned before the first egg
                        // is hit.
                        turnOnEggSliceCallBackAction();
                    }
                }
                
                //判断碰撞体磨蛋音效
                if (soundCallBack.Raycast(ray,out rayHit,10.0f))
                {
                    // The AudioSource is created lazily on the first moving frame and reused
                    // afterwards; a still pointer over the area stops the sound instead of
                    // restarting it.
                    if (behindMousePosition!=Input.mousePosition)
                    {
                        if (brushSound==null)
                        {
                            brushSound=gameObject.AddComponent<AudioSource>();
                            brushSound.clip = SoundManager.Instance.LoadSound("05017_1");
                            brushSound.Play();
                        }
                        else
                        {
                            if (!brushSound.isPlaying) brushSound.Play();
                        }
                    }
                    else
                    {
                        if (brushSound != null && brushSound.isPlaying) brushSound.Stop();
                    }
                    behindMousePosition = Input.mousePosition;
                }
                else
                {
                    if (brushSound != null && brushSound.isPlaying) brushSound.Stop();
                }
                //判断拖动方向
                draggingIntervalCountDown -= Time.deltaTime;
                // Converting to Vector2 drops z, so only screen x and y movement count.
                Vector2 dif = Input.mousePosition-lastMousePosition;
                lastMousePosition = Input.mousePosition;

                // The threshold scales with the screen: at 1080 pixels wide, x must change by more
                // than 5.4 pixels in one frame to count as a direction.
                if (Mathf.Abs(dif.x)>Screen.width*0.005f)
                {
                    if (dif.x<0)
                    {
                        hasDraggedLeft = true;
                    }
                    else if (dif.x>0)
                    {
                        hasDraggedRight = true;
                    }
                }
                
                // Once per window, the first matching case wins: both directions trigger loop,
                // otherwise left, then right. A steady leftward drag triggers left in one window,
                // then reaches the else branch in the next because isPlayingLeft is set, which
                // sends stop and clears the flags, so left can fire again in the window after
                // that.
                if (draggingIntervalCountDown<0)
                {
                    draggingIntervalCountDown = draggingIntervalLength;
                    //两帧的结果
                    if (hasDraggedLeft && hasDraggedRight && !isPlayingLoop)
                    {
                        isPlayingLoop = true;
                        animationController.SetTrigger("loop");
                    }else
                    if (hasDraggedLeft && !isPlayingLeft)
                    {
                        isPlayingLeft = true;
                        animationController.SetTrigger("left");
                    }else
                    if (hasDraggedRight && !isPlayingRight)
                    {
                        isPlayingRight = true;
                        animationController.SetTrigger("right");
                    }
                    else
                    {
                        isPlayingLeft = isPlayingRight = isPlayingLoop = hasDraggedLeft = hasDraggedRight = false;
                        animationController.SetTrigger("stop");
                    }
                    // The next window starts with no direction seen.
                    hasDraggedLeft = hasDraggedRight = false;
                }
            }
        }
        #region 鼠标实现
        public void OnDrag(PointerEventData eventData)
        {
            if (isDragging)
            {
                // Using 90% of the pick-up distance keeps the brush slightly nearer the camera
                // than where it started.
                transform.position = mainCamera.ScreenToWorldPoint(new Vector3(eventData.position.x,eventData.position.y,distanceToCamera*0.9f));
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            if (!isDragging && selfCollider.enabled)
            {
                isDragging = true;
                // Seeding from the current pointer keeps the first frame's delta from being
                // measured against a stale position.
                lastMousePosition = Input.mousePosition;
                initialPosition = transform.position;
                distanceToCamera = (transform.position - mainCamera.transform.position).magnitude;
                // Otherwise the brush, held under the pointer, could be the first thing the ray in
                // Update hits.
                selfCollider.enabled = false;
                SoundManager.Instance.PlaySound("08011");
            }
            
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            // The sound is stopped on every release, even when no drag was active.
            if (brushSound != null)
            {
                brushSound.Stop();//停止磨鸡蛋音效
            }
            if (isDragging)
            {
                isDragging = false;
                transform.position = initialPosition;
                selfCollider.enabled = true;
                animationController.SetTrigger("stop");
                SoundManager.Instance.PlaySound("08012");
            }
        }
        #endregion
    }
}
