// Stand-in for UnityEngine.Playables and the Timeline asset types: plain holders.
namespace UnityEngine.Playables
{
    public abstract class PlayableAsset : ScriptableObject
    {
        // Unity's default for an asset that does not say: infinite.
        public virtual double duration => double.PositiveInfinity;
    }

    public class PlayableDirector : Behaviour { }
}

namespace UnityEngine.Timeline
{
    [System.Flags]
    public enum ClipCaps { None = 0, Looping = 1, Extrapolation = 2, ClipIn = 4, SpeedMultiplier = 8, Blending = 16, All = ~None }

    public abstract class TrackAsset : Playables.PlayableAsset { }
}
