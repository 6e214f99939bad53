// Stand-in for the UnityEngine.Sprites namespace: imported by the game but no type of it is used.
namespace UnityEngine.Sprites
{
    internal static class Placeholder { }
}
