// Stand-in for UnityEngine.CanvasGroup: holds the group's alpha.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }
}
