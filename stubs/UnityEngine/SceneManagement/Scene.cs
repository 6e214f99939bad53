// Stand-in for UnityEngine.SceneManagement: only the types that the bindings name (DelegateFactory's UnityAction<Scene, ...>).
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    public struct Scene
    {
    }
}
