// Stand-in for the Spine runtime types and delegates that DelegateFactory names (no skeletons are animated here).
using UnityEngine.UI;

namespace Spine
{
    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);

        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
    }

    public class TrackEntry { }

    public class Event { }
}

namespace Spine.Unity
{
    public interface ISkeletonAnimation { }

    public struct MeshGeneratorBuffers { }

    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);

    public class SkeletonGraphic : MaskableGraphic
    {
        public delegate void SkeletonRendererDelegate(SkeletonGraphic skeletonGraphic);
    }
}
