// Stand-in for NGUI's RealTime: the clock that ignores the time scale, read from the Unity stand-in's Time.
using UnityEngine;

public static class RealTime
{
    public static float time
    {
        get { return Time.realtimeSinceStartup; }
    }

    public static float deltaTime
    {
        get { return Time.unscaledDeltaTime; }
    }
}
