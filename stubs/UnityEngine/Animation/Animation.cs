// Stand-in for the legacy UnityEngine.Animation component and its enums: play state held, no clips sampled.
namespace UnityEngine
{
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    public enum AnimationBlendMode { Blend = 0, Additive = 1 }

    public sealed class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }

        public bool Play(PlayMode mode)
        {
            isPlaying = true;
            return true;
        }

        public void Stop() { isPlaying = false; }
    }
}
