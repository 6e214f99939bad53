// Stand-in for DOTween's DG.Tweening.DOTween: creates tweens that a hidden runner object advances every frame.
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        // Tweens from the getter's value (read when the tween starts) to endValue.
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return TweenRunner.Add(new Tweener(() =>
            {
                float from = getter();
                return t => setter(from + (endValue - from) * t);
            }, duration));
        }

        // A virtual tween: calls setter with the value between startValue and endValue.
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return TweenRunner.Add(new Tweener(() => t => setter(startValue + (endValue - startValue) * t), duration));
        }
    }

    // The hidden object whose Update advances every live tween by the frame's time.
    internal sealed class TweenRunner : MonoBehaviour
    {
        static TweenRunner instance;
        static readonly List<Tween> tweens = new List<Tween>();

        internal static T Add<T>(T tween) where T : Tween
        {
            if (instance == null)
            {
                // A new runner (the old one destroyed with its scene or by a reset) starts without the old tweens.
                tweens.Clear();
                GameObject go = new GameObject("[DOTween]");
                DontDestroyOnLoad(go);
                instance = go.AddComponent<TweenRunner>();
            }
            if (!tweens.Contains(tween))
                tweens.Add(tween);
            return tween;
        }

        void Update()
        {
            foreach (Tween t in tweens.ToArray())
                if (!t.Step(Time.deltaTime))
                    tweens.Remove(t);
        }
    }
}
