// Stand-in for UnityEngine.Timeline.TimelineClip: timing values held, derived times (end, mix, local time, extrapolation) computed from them.
using System;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    public class TimelineClip
    {
        public enum BlendCurveMode { Auto = 0, Manual = 1 }

        public enum ClipExtrapolation { None = 0, Hold = 1, Loop = 2, PingPong = 3, Continue = 4 }

        public static readonly ClipCaps kDefaultClipCaps = ClipCaps.Blending;
        public static readonly float kDefaultClipDurationInSeconds = 5f;
        public static readonly double kTimeScaleMin = 1.0 / 1000;
        public static readonly double kTimeScaleMax = 1000;

        double m_Duration = kDefaultClipDurationInSeconds;
        double m_TimeScale = 1.0;
        double m_EaseIn;
        double m_EaseOut;
        // Set by the track in Unity; nothing sets them here.
        double m_PreExtrapolationTime;
        double m_PostExtrapolationTime;

        public double start { get; set; }

        public double duration
        {
            get { return m_Duration; }
            set { m_Duration = Math.Max(value, 0.0); }
        }

        public double end => start + duration;

        public double clipIn { get; set; }

        public double timeScale
        {
            get { return m_TimeScale; }
            set { m_TimeScale = Math.Min(Math.Max(value, kTimeScaleMin), kTimeScaleMax); }
        }

        public string displayName { get; set; }

        public Object asset { get; set; }

        public TrackAsset parentTrack { get; set; }

        public AnimationClip curves { get; set; }

        public bool hasCurves => curves != null;

        public void CreateCurves(string curvesClipName) { curves = new AnimationClip { name = curvesClipName }; }

        // Only an animation track's clip asset carries an AnimationClip; there is none here.
        public AnimationClip animationClip => null;

        public double clipAssetDuration => asset is PlayableAsset pa ? pa.duration : double.MaxValue;

        /// <summary>
        /// Always Blending here; Unity returns the caps of an asset that declares them and uses
        /// this default only for other assets.
        /// </summary>
        public ClipCaps clipCaps => kDefaultClipCaps;

        public bool recordable => false;

        public double easeInDuration
        {
            get { return m_EaseIn; }
            set { m_EaseIn = Math.Min(Math.Max(value, 0.0), duration - m_EaseOut); }
        }

        public double easeOutDuration
        {
            get { return m_EaseOut; }
            set { m_EaseOut = Math.Min(Math.Max(value, 0.0), duration - m_EaseIn); }
        }

        public double easeOutTime => end - easeOutDuration;

        // A blend comes from an overlapping clip; negative means none.
        public double blendInDuration { get; set; } = -1;

        public double blendOutDuration { get; set; } = -1;

        public BlendCurveMode blendInCurveMode { get; set; }

        public BlendCurveMode blendOutCurveMode { get; set; }

        public bool hasBlendIn => blendInDuration > 0;

        public bool hasBlendOut => blendOutDuration > 0;

        public double mixInDuration => hasBlendIn ? blendInDuration : easeInDuration;

        public double mixOutDuration => hasBlendOut ? blendOutDuration : easeOutDuration;

        public double mixOutTime => end - mixOutDuration;

        public float mixInPercentage => (float)(mixInDuration / duration);

        public float mixOutPercentage => (float)(mixOutDuration / duration);

        public AnimationCurve mixInCurve { get; set; } = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));

        public AnimationCurve mixOutCurve { get; set; } = new AnimationCurve(new Keyframe(0f, 1f), new Keyframe(1f, 0f));

        public float EvaluateMixIn(double time)
        {
            if (mixInDuration > 0 && time >= start && time <= start + mixInDuration)
                return mixInCurve.Evaluate((float)((time - start) / mixInDuration));
            return 1f;
        }

        public float EvaluateMixOut(double time)
        {
            if (mixOutDuration > 0 && time >= mixOutTime && time <= end)
                return mixOutCurve.Evaluate((float)((time - mixOutTime) / mixOutDuration));
            return 1f;
        }

        public ClipExtrapolation preExtrapolationMode { get; internal set; }

        public ClipExtrapolation postExtrapolationMode { get; internal set; }

        public bool hasPreExtrapolation => preExtrapolationMode != ClipExtrapolation.None && m_PreExtrapolationTime > 0;

        public bool hasPostExtrapolation => postExtrapolationMode != ClipExtrapolation.None && m_PostExtrapolationTime > 0;

        public double extrapolatedStart => hasPreExtrapolation ? start - m_PreExtrapolationTime : start;

        public double extrapolatedDuration => duration + (hasPreExtrapolation ? m_PreExtrapolationTime : 0) + (hasPostExtrapolation ? m_PostExtrapolationTime : 0);

        public bool IsPreExtrapolatedTime(double sequenceTime) { return hasPreExtrapolation && sequenceTime < start && sequenceTime >= extrapolatedStart; }

        public bool IsPostExtrapolatedTime(double sequenceTime) { return hasPostExtrapolation && sequenceTime > end && sequenceTime <= extrapolatedStart + extrapolatedDuration; }

        public bool IsExtrapolatedTime(double sequenceTime) { return IsPreExtrapolatedTime(sequenceTime) || IsPostExtrapolatedTime(sequenceTime); }

        public double ToLocalTimeUnbound(double time) { return (time - start) * timeScale + clipIn; }

        public double ToLocalTime(double time)
        {
            if (time < 0)
                return time;
            double t = time - start;
            if (IsPreExtrapolatedTime(time))
                t = Extrapolate(t, preExtrapolationMode);
            else if (IsPostExtrapolatedTime(time))
                t = Extrapolate(t, postExtrapolationMode);
            return t * timeScale + clipIn;
        }

        double Extrapolate(double t, ClipExtrapolation mode)
        {
            double d = duration;
            if (d <= 0)
                return 0;
            switch (mode)
            {
                case ClipExtrapolation.Hold:
                    return t < 0 ? 0 : d;
                case ClipExtrapolation.Loop:
                    return ((t % d) + d) % d;
                case ClipExtrapolation.PingPong:
                    double p = ((t % (2 * d)) + 2 * d) % (2 * d);
                    return p > d ? 2 * d - p : p;
                default:
                    return t;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} ({1:F2}-{2:F2})", displayName, start, end);
        }
    }
}
