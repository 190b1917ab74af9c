/*
 * Lets a condiment bottle be dragged and poured onto target colliders, filling a progress value
 * while it pours. A press starts the drag only when canDrag is set, and each drag event calls
 * CheckRaycast against targetColliderList. Entering a target tilts the bottle body with three
 * tweeners, and after condimentTweenerPlayTime the particles and looping sound start. Update adds
 * time while pouring and eases the object toward the pointer's world point. On release the effects
 * stop; past full progress the object flies off, otherwise it tweens back to where the press
 * began. isDragging, isPrePouring and isPouring are shared state across all these handlers.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using LDFW;
using LDFW.Tweener;
using BakingCommon;

namespace KitchenScene
{
    public partial class CondimentIngredientBaseV2 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
    {
        public Collider selfCollider;                                   //食材做为触控触发器的时候需要使用的Collider
        public Collider[] targetColliderList;                           //食材做为打击对象的时候接受打击的Collider数组
        public ParticleSystem[] pouringParticleList;                    //食材的倾倒粒子特效容器
        /// <summary>
        /// Counted in seconds of actual pouring; GetCurrentProgress divides it by puringDuration,
        /// so it is never reset here between drags.
        /// </summary>
        public float currentPouringTime = 0;                            //食材当前进度条，当判定为倾倒的时候，食材的进度条才会增加
        public Transform condiment;                                     //实际进行倾倒动作的瓶子身体

        protected float distanceToCamera = 0;                            //摄像机到食材的距离，在OnPointDown事件中判定并赋值给该字段
        public bool canDrag = false;                                    //是否能够开始进行拖曳
        public bool isDragging = false;                                 //是否正在拖曳，正在拖曳的时候，食材的位置会跟随鼠标移动
        public bool isPouring = false;                                  //是否正在倾倒，当食材在targetCollider内是为true，否则为false
        /// <summary>
        /// True only in the gap between asking for the effects and the delayed Invoke that sets
        /// isPouring, so a target exit during the tilt can still cancel them.
        /// </summary>
        public bool isPrePouring = false;                               //是否正在预倾倒，正常逻辑中不是为true，当食材进入倾倒范围判定反应时间之内是为true，否则为false

        protected Camera mainCamera;                                     //当前主摄像机
        protected LDFWTweenPosition condimentPositionTweener;           //条料瓶身体位置动画组件
        protected LDFWTweenRotation condimentRotationTweener;           //条料瓶身体旋转动画组件
        protected LDFWTweenScale condimentScaleTweener;                 //条料瓶身体大小缩放动画组件
        protected LDFWTweenWorldPosition transformWorldPositionTweener; //食材位置动画组件
        public string pouringSoundID;                                   //执行倾倒时播放的声音的类型
        protected AudioSource pouringAudioSource;                       //专门用于播放倾倒声音的AudioSource
        protected Vector3 initialCondimentPosition = Vector3.zero;      //条料瓶身体初始位置
        protected Vector3 initialCondimentRotation = Vector3.zero;      //条料瓶身体初始旋转角度
        protected Vector3 initialCondimentScale = Vector3.one;          //条料瓶身体初始大小缩放配置
        public Vector3 draggingCondimentPosition = Vector3.zero;        //条料瓶身体正在拖曳时的位置
        public Vector3 draggingCondimentRotation = Vector3.zero;        //条料瓶身体正在拖曳时的旋转角度
        public Vector3 draggingCondimentScale = Vector3.one;            //条料瓶身体正在拖曳时的大小缩放配置
        public Vector3 pouringCondimentPosition = Vector3.zero;         //条料瓶身体正在倾倒时的位置
        public Vector3 pouringCondimentRotation = Vector3.zero;         //条料瓶身体正在倾倒时的旋转角度
        public Vector3 pouringCondimentScale = Vector3.one;             //条料瓶身体正在倾倒时的大小缩放配置
        protected Vector3 initialPosition = Vector3.zero;               //条料初始位置
        public float distanceToCameraMultiplier = 0.8f;                 //倾倒条料的Particle GameObject与Camera的距离
        public float draggingCircleRadius = 0.2f;                       //条料拖曳时的圆半径
        /// <summary>
        /// Seconds of pouring needed; with 2.0, release counts as finished only after more than 2 s
        /// inside targets.
        /// </summary>
        public float puringDuration = 2.0f;                             //条料需要倾倒多长时间
        public float condimentTweenerPlayTime = 0.5f;                   //条料瓶的动画需要执行多长时间
        /// <summary>
        /// Offset added to the release position to form the fly-off tween's end point when pouring
        /// is complete.
        /// </summary>
        public Vector3 flyOffVector = Vector3.one;
        public bool autoDestroy = true;
        private Vector3 targetPosition;                                 //鼠标落点位置的三维坐标


        #region MonoBehaviour
        /// <summary>
        /// Needs a condiment child, either assigned or named "Condiment", because its local pose is
        /// read below without a null check.
        /// </summary>
        protected void Awake()
        {
            canDrag = false;
            autoDestroy = true;

            if (selfCollider == null)
            {
                selfCollider = GetComponent<Collider>();
            }

            if (condiment == null)
            {
                condiment = transform.Find("Condiment");
            }
                        
            if (BaseCameraController.currentCameraController != null)
            {
                mainCamera = BaseCameraController.currentCameraController.camera;
            }
            else
            {
                mainCamera = Camera.main;
            }

            // The rest pose is stored once here and is what OnPointerUpPausePouring tweens the
            // bottle body back to.
            initialCondimentPosition = condiment.localPosition;
            initialCondimentRotation = condiment.localEulerAngles;
            initialCondimentScale = condiment.localScale;
            currentPouringTime = 0;

            // The three body tweeners live on a child object and target condiment, while the
            // world-position tweener sits on this object and moves the whole ingredient.
            GameObject tweenerContainer = new GameObject("CondimentTweeners");
            tweenerContainer.transform.SetParent(this.transform);
            condimentPositionTweener = tweenerContainer.AddComponent<LDFWTweenPosition>();
            condimentRotationTweener = tweenerContainer.AddComponent<LDFWTweenRotation>();
            condimentScaleTweener = tweenerContainer.AddComponent<LDFWTweenScale>();
            condimentPositionTweener.targetTransform = condiment;
            condimentRotationTweener.targetTransform = condiment;
            condimentScaleTweener.targetTransform = condiment;
            transformWorldPositionTweener = this.gameObject.AddComponent<LDFWTweenWorldPosition>();
            
            // A dedicated looping source, started and stopped only by the pouring switch methods.
            pouringAudioSource = this.gameObject.AddComponent<AudioSource>();
            pouringAudioSource.clip = SoundManager.Instance.LoadSound(pouringSoundID);
            pouringAudioSource.loop = true;
            pouringAudioSource.playOnAwake = false;
        }

        /// <summary>
        /// Progress needs all three flags, so the pre-pour delay and the time after leaving a
        /// target add nothing.
        /// </summary>
        protected void Update()
        {
            //Update并不会根据拖曳状态判定是否判定进度条的推移，而是在倾倒状态时进行判定，判定isPouring标记位
            if (canDrag && isDragging && isPouring)
            {
                //进度条推移
                currentPouringTime += Time.deltaTime;
            }

            if (isDragging)
            {
                // Halves the remaining gap to the pointer each frame: from 1 unit away it is 0.5,
                // then 0.25, so the speed depends on frame rate.
                transform.position = new Vector3(Mathf.Lerp(transform.position.x, targetPosition.x, 0.5f), Mathf.Lerp(transform.position.y, targetPosition.y, 0.5f), Mathf.Lerp(transform.position.z, targetPosition.z, 0.5f));
            }
        }
        #endregion

        #region 拖曳相关
        /// <summary>
        /// 执行拖曳的第一步（PointerDown）
        /// </summary>
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            // Ignores a second press while a drag or its return tween is still running.
            if (canDrag && !isDragging)
            {
                selfCollider.enabled = false;
                isDragging = true;
                initialPosition = transform.position;
                // Measured once per press and used for every drag event's depth.
                distanceToCamera = (mainCamera.transform.position - transform.position).magnitude;
                // Runs one drag step at once so targetPosition is set before the first Update
                // moves the object.
                OnDrag(eventData);
            }
        }

        /// <summary>
        /// 执行拖曳的第三部（PointerUp）
        /// </summary>
        public virtual void OnPointerUp(PointerEventData eventData)
        {
            if (canDrag && isDragging)
            {
                SwitchPouringParticlesAndSound(false); //无论如何都需要关闭粒子特效和声音

                // Strictly greater than 1: with puringDuration 2.0, exactly 2 s counts as paused
                // and sends the bottle back.
                if (GetCurrentProgress() > 1.0f)
                {
                    OnPointerUpEndPouring();
                }
                else
                {
                    OnPointerUpPausePouring();
                }
            }
        }

        /// <summary>
        /// 执行拖曳的第二部（Drag）
        /// </summary>
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (canDrag && isDragging)
            {
                Vector2 mousePosition;

                bool isRaycastSuccess = CheckRaycast(eventData.position, targetColliderList, out mousePosition);
                // Tilting only when neither flag is set stops each drag event inside a target from
                // restarting the tween and the delay.
                if (isRaycastSuccess && !(isPrePouring || isPouring))
                {
                    PlayCondimentTweeners(pouringCondimentPosition, pouringCondimentRotation, pouringCondimentScale, condimentTweenerPlayTime);
                    SwitchPouringParticlesAndSound(true);
                }
                else if (!isRaycastSuccess)
                {
                    if (isPouring || isPrePouring)
                    {
                        PlayCondimentTweeners(draggingCondimentPosition, draggingCondimentRotation, draggingCondimentScale, condimentTweenerPlayTime);
                        SwitchPouringParticlesAndSound(false);
                    }
                }
                // mousePosition comes from CheckRaycast's out value; the depth is scaled, so a
                // press 10 units from the camera places the bottle 8 units away.
                targetPosition = mainCamera.ScreenToWorldPoint(new Vector3(mousePosition.x, mousePosition.y, distanceToCamera * distanceToCameraMultiplier));
            }
        }

        protected virtual void OnPointerUpEndPouring()
        {
            // The collider stays off, so the flying object cannot be grabbed again; Awake forces
            // autoDestroy true, so only a later change keeps it alive.
            selfCollider.enabled = false;
            transformWorldPositionTweener.InitWithEndEvent(transform.position, transform.position + flyOffVector, 0.5f, 0, delegate () {
                if (autoDestroy)
                {
                Destroy(this.gameObject);
                }
            }, true);
        }

        protected virtual void OnPointerUpPausePouring()
        {
            PlayCondimentTweeners(initialCondimentPosition, initialCondimentRotation, initialCondimentScale, condimentTweenerPlayTime);
            // isDragging is cleared and the collider re-enabled only when this 0.2 s return ends,
            // so presses are ignored until then.
            transformWorldPositionTweener.InitWithEndEvent(transform.position, initialPosition, 0.2f, 0, delegate () {
                selfCollider.enabled = true;
                isDragging = false;
            }, true);
        }

        protected void PlayCondimentTweeners(Vector3 targetLocalPosition, Vector3 targetLocalRotation, Vector3 targetLocalScale, float duration)
        {
            condimentPositionTweener.Init(condiment.localPosition, targetLocalPosition, duration, 0, true);
            // Rotation starts from the tweener's own current value, whereas position and scale
            // start from the transform.
            condimentRotationTweener.Init(condimentRotationTweener.GetCurrentValue(), targetLocalRotation, duration, 0, true);
            condimentScaleTweener.Init(condiment.localScale, targetLocalScale, duration, 0, true);
        }

        protected void SwitchPouringParticlesAndSound(bool state, bool isFromRestingPosition = false)
        {
            // Either branch waits condimentTweenerPlayTime, the same time as the tilt tween, so
            // the effects start when the tilt ends.
            if (state == true && isPouring == false && isPrePouring == false)
            {
                isPrePouring = true;
                CancelInvoke("SwitchOnPouringParticlesAndSound");
                if (isFromRestingPosition == true)
                {
                    Invoke("SwitchOnPouringParticlesAndSound", condimentTweenerPlayTime);
                }
                else
                {
                    Invoke("SwitchOnPouringParticlesAndSound", condimentTweenerPlayTime);
                }
            }
            else if (state == false && (isPouring == true || isPrePouring == true))
            {
                // Cancelling the pending call keeps a quick exit during the delay from turning the
                // effects on afterwards.
                CancelInvoke("SwitchOnPouringParticlesAndSound");
                isPouring = false;
                isPrePouring = false;
                pouringAudioSource.Stop();
                foreach (var particle in pouringParticleList)
                {
                    particle.Stop();
                }
            }
        }


        /// <summary>
        /// The only place isPouring becomes true, which is what lets Update add progress.
        /// </summary>
        protected void SwitchOnPouringParticlesAndSound()
        {
            isPouring = true;
            isPrePouring = false;

            // Checking isPlaying keeps a repeated call from restarting the looping clip.
            if (pouringAudioSource.isPlaying == false)
            {
                pouringAudioSource.Play();
            }

            foreach (var particle in pouringParticleList)
            {
                particle.Play();
            }
        }


        #endregion

        public float GetCurrentProgress()
        {
            // The value is a fraction of puringDuration; 1.5 s of 2.0 gives 0.75.
            return currentPouringTime / puringDuration;
        }

    }
}
