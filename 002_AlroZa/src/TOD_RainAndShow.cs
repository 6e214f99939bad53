/*
 * Fades all child particle systems in and out by scaling the alpha of the start color each one had
 * at Awake. Play starts every system at once, and Update then raises the shared intensity toward
 * 1. Stop only clears the flag, so Update lowers the intensity and Apply stops the systems once it
 * reaches 0. Forced calls jump the intensity straight to its end value.
 */
using UnityEngine;

/// <summary>
/// 雨雪粒子：Play/Stop 在 FadeTime 秒内淡入淡出（forced 则立即），淡出完停止粒子。
/// </summary>
public class TOD_RainAndShow : MonoBehaviour
{
    public float FadeTime = 2f;

    private bool m_Enabled;

    private float m_Intensity;

    private ParticleSystem[] m_Systems;

    private Color[] m_Colors;

    public bool Enabled
    {
        get { return m_Enabled; }
        set
        {
            if (value)
            {
                Play(false);
            }
            else
            {
                Stop(false);
            }
        }
    }

    private void Awake()
    {
        m_Systems = GetComponentsInChildren<ParticleSystem>(true);
        m_Colors = new Color[m_Systems.Length];
        for (int i = 0; i < m_Systems.Length; i++)
        {
            m_Colors[i] = m_Systems[i].main.startColor.color;
        }
        Apply();
    }

    public void Play(bool forced)
    {
        m_Enabled = true;
        foreach (ParticleSystem ps in m_Systems)
        {
            ps.Play();
        }
        if (forced)
        {
            m_Intensity = 1f;
        }
        Apply();
    }

    public void Stop(bool forced)
    {
        m_Enabled = false;
        if (forced)
        {
            m_Intensity = 0f;
            Apply();
        }
    }

    private void Update()
    {
        float target = m_Enabled ? 1f : 0f;
        if (m_Intensity == target)
        {
            return;
        }
        // With FadeTime 2 at 0.02 s per frame, the step is 0.01, so a full fade takes 100 frames;
        // a FadeTime of 0 or less jumps to the end in one frame.
        float step = FadeTime > 0f ? Time.deltaTime / FadeTime : 1f;
        m_Intensity = Mathf.Clamp01(m_Enabled ? m_Intensity + step : m_Intensity - step);
        Apply();
    }

    private void Apply()
    {
        for (int i = 0; i < m_Systems.Length; i++)
        {
            Color c = m_Colors[i];
            c.a *= m_Intensity;
            ParticleSystem.MainModule main = m_Systems[i].main;
            main.startColor = c;
            // Awake also reaches this with intensity 0 and the flag unset, so the systems start
            // stopped. A non-forced Stop leaves them playing until the fade-out ends.
            if (m_Intensity <= 0f && !m_Enabled)
            {
                m_Systems[i].Stop();
            }
        }
    }
}
