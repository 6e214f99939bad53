/*
 * Fades the alpha of one colour property on this object's mesh material from zero up to maxAlpha.
 * Start takes the material and begins a fade, StartFadeInOut shows the object and resets alpha,
 * Update raises alpha each frame, and StopFadeInOut hides the object again.
 */
using UnityEngine;

public class FadeInOut : MonoBehaviour
{
    //渐变时间
    public float fadeSpeed = 100.0f;
    //初始屏蔽颜色
    public string shaderColorName = "_TintColor";

    [HideInInspector]
    public bool isEnabled = false;

    private float curTime = 0.0f;
    private Material mat;

    public float maxAlpha = 0.18f;     //透明度最大值
    // Use this for initialization
    void Start()
    {
        MeshRenderer render = GetComponent<MeshRenderer>();
        if (render == null || render.material == null)
        {
            // With no mesh renderer or material, the component switches itself off, so Update
            // never reads a null material.
            this.enabled = false;
            return;
        }
        mat = render.material;
        StartFadeInOut();
    }

    // Update is called once per frame
    void Update()
    {
        //进行时间累计  并进行透明度设置
        if (isEnabled)
        {
            curTime += Time.deltaTime;
            //进行 curTime / fadeSpeed 的渐变操作
            Color fadeColor = mat.GetColor(shaderColorName);
            // Each frame adds the total elapsed time divided by fadeSpeed, so each step is larger
            // than the last. At 60 fps with fadeSpeed 100, alpha reaches 0.18 after about 46
            // frames.
            fadeColor.a += curTime / fadeSpeed;

            //透明度不能超过最大值
            if (fadeColor.a >= maxAlpha)
            {
                fadeColor.a = maxAlpha;
            }
            mat.SetColor(shaderColorName, fadeColor);
        }
    }

    public void StartFadeInOut()
    {
        this.gameObject.SetActive(true);
        // A call made before Start has taken the material only shows the object; the fade begins
        // when Start calls this again.
        if (mat == null)
        {
            return;
        }
        //渐变材质初始化
        Color fadeColor = mat.GetColor(shaderColorName);
        fadeColor.a = 0;
        curTime = 0;
        mat.SetColor(shaderColorName, fadeColor);

        isEnabled = true;
    }

    public void StopFadeInOut()
    {
        curTime = 0;
        isEnabled = false;
        this.gameObject.SetActive(false);
    }
}
