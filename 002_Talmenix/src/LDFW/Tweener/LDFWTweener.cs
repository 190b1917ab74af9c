/*
 * Base for tweens of a value of type T on a transform: subclasses supply Lerp and Apply, and
 * Update steps the value once per frame while playing. PlayWithDelay starts elapsed at minus the
 * delay, so nothing changes until the delay has passed, while Play starts at once. At the end the
 * final value is applied, playing stops and the end callback runs once. LDFWTweenVector3 supplies
 * the Vector3 Lerp shared by the position, rotation and scale tweens.
 */
namespace LDFW.Tweener
{
    using System;
    using UnityEngine;

    /// <summary>
    /// Moves a value of targetTransform (its own transform unless set) from fromValue to toValue over
    /// duration seconds of game time, after delay seconds, and then calls the end event.
    /// </summary>
    public abstract class LDFWTweener<T> : MonoBehaviour
    {
        public Transform targetTransform;
        public T fromValue;
        public T toValue;
        public float duration = 1f;
        public float delay;

        private Action onEnd;
        private bool isPlaying;
        private float elapsed;
        private T currentValue;
        private bool hasValue;

        protected Transform Target
        {
            get { return targetTransform != null ? targetTransform : transform; }
        }

        protected abstract T Lerp(T from, T to, float t);

        protected abstract void Apply(T value);

        public void Init(T from, T to, float duration, float delay, bool play)
        {
            InitWithEndEvent(from, to, duration, delay, null, play);
        }

        public void InitWithEndEvent(T from, T to, float duration, float delay, Action onEnd, bool play)
        {
            fromValue = from;
            toValue = to;
            this.duration = duration;
            this.delay = delay;
            this.onEnd = onEnd;
            if (play)
            {
                PlayWithDelay();
            }
        }

        /// <summary>
        /// Starts from fromValue now, without the delay.
        /// </summary>
        public void Play()
        {
            elapsed = 0;
            isPlaying = true;
            SetValue(fromValue);
        }

        public void PlayWithDelay()
        {
            // Example: delay 0.5 and duration 2 start elapsed at -0.5; Update skips frames until
            // elapsed reaches 0, and t reaches 1 at elapsed 2, which is 2.5 s after the call.
            elapsed = -delay;
            isPlaying = true;
            // With no delay, the start value is applied now rather than on the next Update.
            if (delay <= 0)
            {
                SetValue(fromValue);
            }
        }

        public void PauseTweener()
        {
            isPlaying = false;
        }

        /// <summary>
        /// The value last set by this tweener, or fromValue before it has played.
        /// </summary>
        public T GetCurrentValue()
        {
            return hasValue ? currentValue : fromValue;
        }

        private void SetValue(T value)
        {
            currentValue = value;
            hasValue = true;
            Apply(value);
        }

        protected virtual void Update()
        {
            if (!isPlaying)
            {
                return;
            }
            elapsed += Time.deltaTime;
            if (elapsed < 0)
            {
                return;
            }
            // A zero or negative duration jumps to toValue on the first frame; Clamp01 stops a
            // long last frame from carrying the value past toValue.
            float t = duration > 0 ? Mathf.Clamp01(elapsed / duration) : 1f;
            SetValue(Lerp(fromValue, toValue, t));
            if (t >= 1f)
            {
                // Playing is stopped before the callback runs, so a callback that starts a new
                // tween is not cancelled afterwards.
                isPlaying = false;
                if (onEnd != null)
                {
                    onEnd();
                }
            }
        }
    }

    public abstract class LDFWTweenVector3 : LDFWTweener<Vector3>
    {
        protected override Vector3 Lerp(Vector3 from, Vector3 to, float t)
        {
            return Vector3.Lerp(from, to, t);
        }
    }
}
