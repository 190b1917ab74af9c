/*
 * Long-press check: Show stores a callback, arms the handler and activates its object. Pointer
 * down and pointer up track the press, and Update fires the callback once, when a press has lasted
 * holdTime seconds, then disarms until Show is called again.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Talmenix.BabyModule
{
    /// <summary>
    /// 家长验证的长按: Show之后, 按住三秒调用一次回调; 提前松开则重新计时.
    /// 计的是真实时间, 游戏暂停(休息)时也能验证.
    /// </summary>
    public class LongPressHandler : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public float holdTime = 3f;

        private UnityAction callback;
        private bool isArmed;
        private bool isPressing;
        private float pressStartTime;

        public void Show(UnityAction callback)
        {
            this.callback = callback;
            isArmed = true;
            isPressing = false;
            gameObject.SetActive(true);
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            isPressing = true;
            pressStartTime = Time.realtimeSinceStartup;
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            isPressing = false;
        }

        void Update()
        {
            if (!isArmed || !isPressing)
            {
                return;
            }
            // Example: pressed at realtimeSinceStartup 10.0 with holdTime 3, it fires on the first
            // frame at 13.0 or later.
            if (Time.realtimeSinceStartup - pressStartTime >= holdTime)
            {
                isArmed = false;
                if (callback != null)
                {
                    callback();
                }
            }
        }
    }
}
