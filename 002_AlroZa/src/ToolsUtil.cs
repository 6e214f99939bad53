/*
 * Maps an integer to an AudioRolloffMode and starts a DOTween float tween with null-checked
 * callbacks.
 */
using DG.Tweening;
using UnityEngine;

public static class ToolsUtil
{
    public static AudioRolloffMode GetAudioRolloffModeType(int VolumeRolloff)
    {
        // 1 gives Linear, 2 gives Custom, and any other value gives Logarithmic.
        if (VolumeRolloff == 1)
            return AudioRolloffMode.Linear;
        else if (VolumeRolloff == 2)
            return AudioRolloffMode.Custom;

        return AudioRolloffMode.Logarithmic;
    }

    public static void DOTweenToByFloat(System.Func<float, bool> fun, float startValue, float endValue, float duration, System.Action action)
    {
        DOTween.To(value =>
        {
            // fun is called with each tweened value, and its bool result is ignored.
            if (null != fun)
                fun(value);
        }, startValue, endValue, duration).OnComplete(() =>
        {
            if (null != action)
                action();
        });
    }
}
