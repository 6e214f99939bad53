// Stand-in for Time of Day's TOD_Sky: the sky component holding the sun's visibility (0 to 1); Instance is the one that woke last (a destroyed one compares equal to null).
using UnityEngine;

public class TOD_Sky : MonoBehaviour
{
    public static TOD_Sky Instance { get; private set; }

    public float SunVisibility { get; set; } = 1f;

    public TOD_CycleParameters Cycle = new TOD_CycleParameters();
    public TOD_CloudParameters Clouds = new TOD_CloudParameters();
    public TOD_AtmosphereParameters Atmosphere = new TOD_AtmosphereParameters();

    void Awake()
    {
        Instance = this;
    }
}

public class TOD_CycleParameters
{
    public float Hour = 12f;
}

public class TOD_CloudParameters
{
    public float Coverage;
}

public class TOD_AtmosphereParameters
{
    public float Fogginess;
}
