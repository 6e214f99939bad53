// Stand-in for UnityEngine.Rendering: volumes and pipeline assets as plain holders; a profile keeps its real component list.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off = 0, On = 1, TwoSided = 2, ShadowsOnly = 3 }

    public abstract class RenderPipelineAsset : ScriptableObject { }

    public class VolumeComponent : ScriptableObject { }

    public sealed class VolumeProfile : ScriptableObject
    {
        readonly List<VolumeComponent> m_Components = new List<VolumeComponent>();

        /// <summary>
        /// The overrides argument is ignored here, while in Unity it sets the override state of
        /// every parameter of the new component.
        /// </summary>
        public T Add<T>(bool overrides = false) where T : VolumeComponent
        {
            if (m_Components.Exists(c => c.GetType() == typeof(T)))
                throw new InvalidOperationException("Component already exists in the volume");
            T component = (T)ScriptableObject.CreateInstance(typeof(T));
            m_Components.Add(component);
            return component;
        }

        public bool TryGet<T>(out T component) where T : VolumeComponent
        {
            component = (T)m_Components.Find(c => c.GetType() == typeof(T));
            return component != null;
        }
    }

    public class Volume : MonoBehaviour
    {
        VolumeProfile m_Profile;

        // Reading the profile of a volume that has none gives it a new one, as Unity does.
        public VolumeProfile profile
        {
            get { return m_Profile ?? (m_Profile = ScriptableObject.CreateInstance<VolumeProfile>()); }
            set { m_Profile = value; }
        }
    }
}

namespace UnityEngine.Rendering.Universal
{
    public struct RenderingData { }

    public abstract class ScriptableRenderPass { }

    public abstract class ScriptableRenderer
    {
        readonly List<ScriptableRenderPass> m_Queue = new List<ScriptableRenderPass>();

        /// <summary>
        /// Passes are only collected here and never run, whereas URP sorts the queued passes and
        /// executes them when the camera renders.
        /// </summary>
        public void EnqueuePass(ScriptableRenderPass pass) { m_Queue.Add(pass); }
    }

    public abstract class ScriptableRendererFeature : ScriptableObject, IDisposable
    {
        public bool isActive { get; private set; } = true;

        public abstract void Create();

        public abstract void AddRenderPasses(ScriptableRenderer renderer, ref RenderingData renderingData);

        public void SetActive(bool active) { isActive = active; }

        public void Dispose() { }
    }

    public abstract class ScriptableRendererData : ScriptableObject
    {
        public List<ScriptableRendererFeature> rendererFeatures { get; } = new List<ScriptableRendererFeature>();
    }

    public class ForwardRendererData : ScriptableRendererData { }
}
