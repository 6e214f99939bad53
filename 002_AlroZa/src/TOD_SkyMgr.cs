using UnityEngine;

/// <summary>
/// 给 Lua 读写 Time of Day 天空的当前时刻。
/// </summary>
public class TOD_SkyMgr : MonoBehaviour
{
    public void SetCurHour(double hour)
    {
        TOD_Sky.Instance.Cycle.Hour = (float)hour;
    }

    public double GetCurHour()
    {
        return TOD_Sky.Instance.Cycle.Hour;
    }
}
