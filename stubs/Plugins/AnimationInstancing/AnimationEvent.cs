// Stand-in for AnimationInstancing's AnimationEvent: a clip event, sent to the GameObject's method `function` when play passes `time` (seconds).
namespace AnimationInstancing
{
    public class AnimationEvent
    {
        public string function;
        public float time;
    }
}
