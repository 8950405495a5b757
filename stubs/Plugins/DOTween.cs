// Stand-in for the DOTween plug-in (namespace DG.Tweening): tweens driven once a frame on the frame
// clock by the Update of a hidden "[DOTween]" object, each reading its start value on its first
// frame, easing with the Ease it was given (OutQuad when none), then calling OnComplete.
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening.Core;

namespace DG.Tweening.Core
{
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Linear, InQuad, OutQuad, InCubic, OutCubic, InOutSine, OutBounce }

    public class Tweener
    {
        readonly float duration;
        readonly Func<Action<float>> startup;
        Action<float> apply;
        float elapsed;
        Ease ease = Ease.OutQuad;
        TweenCallback onComplete;

        internal Tweener(float duration, Func<Action<float>> startup)
        {
            this.duration = duration;
            this.startup = startup;
        }

        public Tweener SetEase(Ease ease) { this.ease = ease; return this; }
        public Tweener OnComplete(TweenCallback action) { onComplete = action; return this; }

        // Moves the tween on by deltaTime; true once it has ended.
        internal bool Step(float deltaTime)
        {
            if (apply == null) apply = startup();
            elapsed += deltaTime;
            bool done = elapsed >= duration;
            apply(Evaluate(ease, done ? 1f : elapsed / duration));
            if (done && onComplete != null) onComplete();
            return done;
        }

        static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InQuad: return t * t;
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: t -= 1f; return t * t * t + 1f;
                case Ease.InOutSine: return -.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
                case Ease.OutBounce:
                    if (t < 1f / 2.75f) return 7.5625f * t * t;
                    if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + .75f; }
                    if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + .9375f; }
                    t -= 2.625f / 2.75f;
                    return 7.5625f * t * t + .984375f;
                default: return -t * (t - 2f);
            }
        }
    }

    public static class DOTween
    {
        static readonly List<Tweener> tweens = new List<Tweener>();
        static GameObject runner;

        /// <summary>A tween of a value that only the setter sees, from startValue to endValue.</summary>
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return Play(duration, () => e => setter(startValue + (endValue - startValue) * e));
        }

        internal static Tweener Play(float duration, Func<Action<float>> startup)
        {
            if (!runner)
            {
                tweens.Clear();
                runner = new GameObject("[DOTween]");
                runner.AddComponent<DOTweenComponent>();
                UnityEngine.Object.DontDestroyOnLoad(runner);
            }
            var tween = new Tweener(duration, startup);
            tweens.Add(tween);
            return tween;
        }

        internal static void Update(float deltaTime)
        {
            foreach (var tween in tweens.ToArray())
                if (tween.Step(deltaTime)) tweens.Remove(tween);
        }
    }

    public class DOTweenComponent : MonoBehaviour
    {
        void Update() { DOTween.Update(Time.deltaTime); }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Play(duration, () => { Vector3 a = target.localScale; return e => target.localScale = a + (endValue - a) * e; });
        }

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return DOTween.Play(duration, () => { Vector2 a = target.anchoredPosition; return e => target.anchoredPosition = Snap(a + (endValue - a) * e, snapping); });
        }

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.Play(duration, () =>
            {
                float a = target.anchoredPosition.x;
                return e => target.anchoredPosition = Snap(new Vector2(a + (endValue - a) * e, target.anchoredPosition.y), snapping);
            });
        }

        public static Tweener DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.Play(duration, () =>
            {
                Vector3 a = target.anchoredPosition3D;
                return e => { Vector3 v = a + (endValue - a) * e; target.anchoredPosition3D = snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v; };
            });
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.Play(duration, () => { float a = target.alpha; return e => target.alpha = a + (endValue - a) * e; });
        }

        static Vector2 Snap(Vector2 v, bool snapping) { return snapping ? new Vector2(Mathf.Round(v.x), Mathf.Round(v.y)) : v; }
    }
}
