// Stand-in for the UnityEngine.Networking namespace: imported by the game but no type of it is used.
namespace UnityEngine.Networking
{
    internal static class Placeholder { }
}
