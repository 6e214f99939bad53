/*
 * Fades a particle system's start colour as the TOD_Sky sun becomes visible. It interpolates from
 * transparent to the colour read at Awake by one minus SunVisibility, and restarts the system
 * whenever visibility changes.
 */
using UnityEngine;

public class PointLightEffectControl : MonoBehaviour
{
    private ParticleSystem particleComp;
    private Color baseStartColor;
    private float curSunVisibility = 0.0001f;

    //可能会存在覆盖问题
    //所以都在开始的时候获取一次
    private void Awake()
    {
        particleComp = GetComponent<ParticleSystem>();
        baseStartColor = particleComp.main.startColor.color;
    }

    // Update is called once per frame 
    private void Update()
    {
        if (particleComp == null)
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
        //TOD_Sky.Instance.SunVisibility ==0 时  灯光颜色和亮度最大（最不透明）
        //TOD_Sky.Instance.SunVisibility ==1 时  灯光颜色和亮度最小 （最透明不可见）
       
        // 思路，根据 sunVisibility时间推移时，灯光颜色和亮度最小
        // baseStartColor 与 (1- TOD_Sky.Instance.SunVisibility)的乘积而不是直接相除
         
        var main = particleComp.main;
        // Example: visibility 0.75 gives every channel, alpha included, a quarter of its base
        // value.
        main.startColor =  Color.Lerp(Color.clear, baseStartColor, 1 -curSunVisibility);
        // Stop and Play restart emission each time the colour changes.
        particleComp.Stop();
        particleComp.Play();

    }
}
