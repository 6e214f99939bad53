using UnityEngine;

public static class RectTransformUtils
{
    /// <summary>
    /// 获取UI控件实际显示宽高(Instance windows 界面中的 东西 尽量不用 rectTransform.sizeDelta 这种方式)
    /// </summary>
    /// <param name="transform"></param>
    /// <returns></returns>
    public static Vector2 GetRealSize(RectTransform transform)
    {
        if (null == transform)
            return Vector2.zero;
        return transform.rect.size;
    }
} 
