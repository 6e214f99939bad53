/*
 * Dims a Light as the TOD_Sky sun becomes visible. Whenever SunVisibility changes, the intensity
 * captured at Awake is scaled by one minus that value.
 */
using UnityEngine;

public class PointLightControl : MonoBehaviour
{
    private Light lightComp;
    private float lightsIntensity;
    /// <summary>
    /// Starts at a non-zero value so a first visibility of 0 still counts as a change.
    /// </summary>
    private float curSunVisibility = 0.0001f;
    //可能会存在覆盖问题
    //所以都在开始的时候获取一次
    private void Awake()
    {
        lightComp = GetComponent<Light>();
        lightsIntensity = lightComp.intensity;
    }

    // Update is called once per frame 
    private void Update()
    {
        if (lightComp == null)
        {
            return;
        }

        if (TOD_Sky.Instance == null)
        {
            return;
        }

        if (TOD_Sky.Instance.SunVisibility != curSunVisibility)
        {
            curSunVisibility = TOD_Sky.Instance.SunVisibility;
        }
        else
        {
            return;
        }
        //TOD_Sky.Instance.SunVisibility ==0 时  灯光强度最大
        //TOD_Sky.Instance.SunVisibility ==1 时  灯光强度最小
        //所以 是lightsIntensity 与 (1- TOD_Sky.Instance.SunVisibility)的乘积而不是直接相除
       
        lightComp.intensity = lightsIntensity * (1 - curSunVisibility);
    }
}
