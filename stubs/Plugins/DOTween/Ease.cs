// Stand-in for DOTween's Ease (DOTween's order) and the curves of the listed eases.
using System;

namespace DG.Tweening
{
    /// <summary>
    /// Stops at InOutQuint; DOTween's Ease goes on with the Expo, Circ, Elastic, Back, Bounce and
    /// Flash eases, which this stub lacks.
    /// </summary>
    public enum Ease
    {
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint
    }

    internal static class EaseCurve
    {
        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Unset: return Evaluate(Ease.OutQuad, t);
                case Ease.Linear: return t;
                case Ease.InSine: return 1f - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
                case Ease.InOutSine: return (float)(1 - Math.Cos(t * Math.PI)) / 2f;
            }
            // Power eases: Quad 2, Cubic 3, Quart 4, Quint 5, each as In, Out, InOut.
            int i = ease - Ease.InQuad;
            int power = 2 + i / 3;
            switch (i % 3)
            {
                case 0: return (float)Math.Pow(t, power);
                case 1: return 1f - (float)Math.Pow(1 - t, power);
                default: return t < 0.5f ? (float)Math.Pow(2 * t, power) / 2f : 1f - (float)Math.Pow(2 - 2 * t, power) / 2f;
            }
        }
    }
}
