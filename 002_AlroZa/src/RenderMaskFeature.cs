/*
 * URP renderer feature that builds one RenderMaskPass in Create. On every AddRenderPasses call it
 * hands the pass the material from Setting and enqueues it with the renderer. While no material is
 * assigned, the pass is simply not enqueued.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering.Universal;

/// <summary>
/// URP 遮罩渲染特性：用 Setting 的材质画遮罩。
/// </summary>
public class RenderMaskFeature : ScriptableRendererFeature
{
    [Serializable]
    public class Settings
    {
        public Material Material;
    }

    public class RenderMaskPass : ScriptableRenderPass
    {
        public Material material;
    }

    public Settings Setting = new Settings();

    private RenderMaskPass m_Pass;

    public override void Create()
    {
        m_Pass = new RenderMaskPass();
    }

    public override void AddRenderPasses(ScriptableRenderer renderer, ref RenderingData renderingData)
    {
        if (Setting.Material == null)
        {
            return;
        }
        m_Pass.material = Setting.Material;
        renderer.EnqueuePass(m_Pass);
    }
}
