// Stand-in for DOTween's Tween, Tweener, TweenCallback, DOGetter/DOSetter, the settings extensions the callers chain and Kill.
using System;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<T>();

    public delegate void DOSetter<T>(T pNewValue);
}

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        /// <summary>
        /// Starts at OutQuad, as DOTween does by default, but this stub has no
        /// DOTween.defaultEaseType to change that default.
        /// </summary>
        internal Ease ease = Ease.OutQuad;
        internal float duration, delay, elapsed;
        internal bool playing = true, active = true;
        internal TweenCallback onUpdate, onComplete;

        internal abstract void Apply(float easedTime);

        // Advances by dt; false once the tween has completed.
        internal bool Step(float dt)
        {
            if (!active)
                return false;
            if (!playing)
                return true;
            elapsed += dt;
            if (elapsed < delay)
                return true;
            float t = duration <= 0f ? 1f : Math.Min(1f, (elapsed - delay) / duration);
            Apply(EaseCurve.Evaluate(ease, t));
            onUpdate?.Invoke();
            if (t < 1f)
                return true;
            active = false;
            onComplete?.Invoke();
            return false;
        }

        internal void Restart()
        {
            elapsed = 0f;
            playing = active = true;
            TweenRunner.Add(this);
        }
    }

    public sealed class Tweener : Tween
    {
        readonly Func<Action<float>> start;
        Action<float> apply;

        internal Tweener(Func<Action<float>> start, float duration)
        {
            this.start = start;
            this.duration = duration;
        }

        internal override void Apply(float easedTime)
        {
            if (apply == null)
                apply = start();
            apply(easedTime);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onUpdate = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        // A killed tween stops where it is; its complete callback does not run.
        public static void Kill(this Tween t)
        {
            // DOTween's Kill also takes an optional complete flag that first jumps the tween to
            // its end; this stub has none.
            t.active = false;
        }
    }
}
