// Stand-in for the Cinemachine types and delegates that DelegateFactory names (no camera is driven here).
using UnityEngine;

namespace Cinemachine
{
    /// <summary>
    /// An empty struct here, while Cinemachine's CameraState carries the camera's lens, position
    /// and orientation.
    /// </summary>
    public struct CameraState { }

    public sealed class CinemachineCore
    {
        public enum Stage
        {
            Body, Aim, Noise, Finalize
        }
    }

    public abstract class CinemachineComponentBase : MonoBehaviour { }

    public abstract class CinemachineVirtualCameraBase : MonoBehaviour
    {
        public delegate void OnPostPipelineStageDelegate(CinemachineVirtualCameraBase vcam, CinemachineCore.Stage stage, ref CameraState newState, float deltaTime);
    }

    public class CinemachineVirtualCamera : CinemachineVirtualCameraBase
    {
        public delegate Transform CreatePipelineDelegate(CinemachineVirtualCamera vcam, string name, CinemachineComponentBase[] copyFrom);

        public delegate void DestroyPipelineDelegate(GameObject pipeline);
    }
}
