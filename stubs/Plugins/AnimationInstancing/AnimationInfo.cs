// Stand-in for AnimationInstancing's AnimationInfo: one baked clip (name, frame count, frame rate, wrap mode, events).
using System.Collections.Generic;
using UnityEngine;

namespace AnimationInstancing
{
    public class AnimationInfo
    {
        public string animationName;
        public int totalFrame;
        public int fps = 30;
        public WrapMode wrapMode = WrapMode.Loop;
        public List<AnimationEvent> eventList = new List<AnimationEvent>();
    }
}
