using UnityEngine;

/// <summary>
/// 自定义标签，用于 CustomText 识别替换
/// </summary>
public class CustomTag : MonoBehaviour 
{
    public string Tag;
}
