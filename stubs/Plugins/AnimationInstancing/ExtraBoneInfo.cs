// Stand-in for AnimationInstancing's ExtraBoneInfo: the extra bones baked with the clips; no member of it is used.
namespace AnimationInstancing
{
    public class ExtraBoneInfo
    {
    }
}
