// Stand-in for UnityEngine.Camera, Light, Canvas, Gizmos, ShaderVariantCollection and physics holders: values held, nothing rendered or simulated.
namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public Camera() { }

        public RenderTexture targetTexture { get; set; }

        // No GPU: rendering leaves the target texture as it is.
        public void Render() { }
    }

    public sealed class Light : Behaviour
    {
        public float intensity { get; set; } = 1f;
    }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }

    public sealed class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawLine(Vector3 from, Vector3 to) { }

        public static void DrawWireSphere(Vector3 center, float radius) { }
    }

    public sealed class ShaderVariantCollection : Object
    {
        public void WarmUp() { }
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public class Collider : Component { }

    public class Collision { }
}
