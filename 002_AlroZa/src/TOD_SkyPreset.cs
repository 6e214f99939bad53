/*
 * TOD_SkyPreset is a named target for cloud coverage and fogginess. TOD_SkyPresetTemp.From copies
 * the sky's current values of those two, so a blend can start from them.
 */
using System;

/// <summary>
/// 一套天气（天空）设置：云量与雾。
/// </summary>
[Serializable]
public class TOD_SkyPreset
{
    public string Name;

    public float CloudCoverage;

    public float Fogginess;
}

/// <summary>
/// 切换天气前天空的取值，切换时从它渐变到目标设置。
/// </summary>
[Serializable]
public class TOD_SkyPresetTemp
{
    public float CloudCoverage;

    public float Fogginess;

    public static TOD_SkyPresetTemp From(TOD_Sky sky)
    {
        TOD_SkyPresetTemp temp = new TOD_SkyPresetTemp();
        temp.CloudCoverage = sky.Clouds.Coverage;
        temp.Fogginess = sky.Atmosphere.Fogginess;
        return temp;
    }
}
