/*
 * Adds a URP renderer feature that builds one pass in Create and reuses it for every camera. On
 * each call it enqueues the pass only when the settings hold a material.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering.Universal;

/// <summary>
/// URP 扭曲（空气扭曲）渲染特性：用 settings 的材质画一遍相机颜色。
/// </summary>
public class BlockDistortionFeature : ScriptableRendererFeature
{
    [Serializable]
    public class Settings
    {
        public Material AirDistortionMaterial;
    }

    public class BlockDistortionPass : ScriptableRenderPass
    {
        public Material material;
    }

    public Settings settings = new Settings();

    private BlockDistortionPass m_Pass;

    public override void Create()
    {
        m_Pass = new BlockDistortionPass();
    }

    public override void AddRenderPasses(ScriptableRenderer renderer, ref RenderingData renderingData)
    {
        // Without a material the pass is skipped for this camera, and the settings are checked
        // again on the next call.
        if (settings.AirDistortionMaterial == null)
        {
            return;
        }
        // The material is reassigned on every call, so a material swapped in the settings takes
        // effect on the next camera rendered.
        m_Pass.material = settings.AirDistortionMaterial;
        renderer.EnqueuePass(m_Pass);
    }
}
