/*
 * Blends the global sky's cloud coverage and fogginess from a snapshot taken in ChangeSky toward
 * the preset at SkyIndex. With fade on, Update advances ChangeTime and lerps every frame until t
 * reaches 1. Without fade, or with FadeTime 0 or less, the target applies at once.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 天气切换：把 SkyList 中的一套设置应用到天空，可在 FadeTime 秒内从 valueOld 渐变过去。
/// </summary>
public class TOD_WeatherManager : MonoBehaviour
{
    public List<TOD_SkyPreset> SkyList = new List<TOD_SkyPreset>();

    public int SkyIndex;

    public float FadeTime = 10f;

    /// <summary>
    /// 当前渐变已进行的时间。
    /// </summary>
    public float ChangeTime;

    public bool IsChangeSky;

    public TOD_SkyPresetTemp valueOld;

    public void ChangeSky(int index, bool fade)
    {
        SkyIndex = index;
        valueOld = TOD_SkyPresetTemp.From(TOD_Sky.Instance);
        ChangeTime = 0f;
        IsChangeSky = fade && FadeTime > 0f;
        if (!IsChangeSky)
        {
            Apply(1f);
        }
    }

    private void Update()
    {
        if (!IsChangeSky)
        {
            return;
        }
        ChangeTime += Time.deltaTime;
        // With FadeTime 10, t is 0.25 after 2.5 s, a quarter of the way from the snapshot; past 10
        // s it clamps to 1 and the blend stops.
        float t = Mathf.Clamp01(ChangeTime / FadeTime);
        Apply(t);
        if (t >= 1f)
        {
            IsChangeSky = false;
        }
    }

    private void Apply(float t)
    {
        TOD_SkyPreset target = SkyList[SkyIndex];
        TOD_Sky sky = TOD_Sky.Instance;
        sky.Clouds.Coverage = Mathf.Lerp(valueOld.CloudCoverage, target.CloudCoverage, t);
        sky.Atmosphere.Fogginess = Mathf.Lerp(valueOld.Fogginess, target.Fogginess, t);
    }
}
