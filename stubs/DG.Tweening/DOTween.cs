// A small working replacement for the DOTween calls the game makes (DOMove, DOScale, SetRelative,
// SetLoops with Yoyo, SetEase by Ease or AnimationCurve, OnComplete, Pause, Play). Tweens start on
// the next update and advance with Time.deltaTime every frame, driven by a hidden persistent
// component; a tween whose target is destroyed is dropped.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Only two eases exist here; DOTween's Ease has many more.
    /// </summary>
    public enum Ease { Linear, OutQuad }

    public enum LoopType { Restart, Yoyo }

    public delegate void TweenCallback();

    public class Tween
    {
        internal UnityEngine.Object target;
        internal float duration;
        internal float elapsed;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal AnimationCurve easeCurve;
        internal bool isRelative;
        internal bool isPlaying = true;
        internal bool started;
        internal TweenCallback onComplete;
        internal Action<bool> setup;
        internal Action<float> apply;

        internal float Eased(float t)
        {
            if (easeCurve != null) return easeCurve.Evaluate(t);
            switch (ease)
            {
                case Ease.Linear: return t;
                default: return 1 - (1 - t) * (1 - t);
            }
        }

        /// <summary>Advances by dt seconds; true once the tween has completed.</summary>
        internal bool Update(float dt)
        {
            if (!started)
            {
                started = true;
                setup(isRelative);
            }
            elapsed += dt;
            int loop = duration > 0 ? (int)(elapsed / duration) : int.MaxValue;
            bool finished = loops >= 0 && loop >= loops;
            float t = finished ? 1 : (elapsed - loop * duration) / duration;
            int lastLoop = finished ? loops - 1 : loop;
            if (loopType == LoopType.Yoyo && lastLoop % 2 == 1) t = 1 - t;
            apply(Eased(t));
            if (finished) onComplete?.Invoke();
            return finished;
        }
    }

    public sealed class Tweener : Tween { }

    public static class TweenSettingsExtensions
    {
        public static T SetRelative<T>(this T t) where T : Tween { t.isRelative = true; return t; }
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; t.easeCurve = null; return t; }
        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween { t.easeCurve = animCurve; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
    }

    public static class TweenExtensions
    {
        public static T Pause<T>(this T t) where T : Tween { t.isPlaying = false; return t; }
        public static T Play<T>(this T t) where T : Tween { t.isPlaying = true; return t; }
    }

    public static class ShortcutExtensions
    {
        /// <summary>
        /// The snapping argument is ignored here, whereas DOTween rounds the tweened values to
        /// integers when it is true.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(target, () => target.position, v => target.position = v, endValue, duration);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        }
    }

    public static class DOTween
    {
        private static readonly List<Tween> tweens = new List<Tween>();
        private static DOTweenComponent runner;

        static DOTween()
        {
            Host.Resetting += tweens.Clear;
        }

        /// <summary>A tween of the target's value from what it is when the tween starts to endValue.</summary>
        internal static Tweener To(UnityEngine.Object target, Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            var from = Vector3.zero;
            var to = Vector3.zero;
            return Add(new Tweener
            {
                target = target,
                duration = duration,
                setup = relative => { from = getter(); to = relative ? from + endValue : endValue; },
                apply = e => setter(Vector3.LerpUnclamped(from, to, e))
            });
        }

        private static Tweener Add(Tweener tween)
        {
            if (runner == null)
            {
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<DOTweenComponent>();
            }
            tweens.Add(tween);
            return tween;
        }

        internal static void Update(float dt)
        {
            foreach (var tween in tweens.ToArray())
            {
                if (tween.target == null) tweens.Remove(tween);
                else if (tween.isPlaying && tween.Update(dt)) tweens.Remove(tween);
            }
        }
    }

    internal sealed class DOTweenComponent : MonoBehaviour
    {
        private void Update() { DOTween.Update(Time.deltaTime); }
    }
}
