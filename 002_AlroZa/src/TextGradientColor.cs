/*
 * Recolors a UI mesh's vertices by height. A first pass finds the lowest and highest vertex y. A
 * second pass lerps from bottomColor to topColor by each vertex's relative height and multiplies
 * in the vertex's own alpha.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 文字竖直渐变：顶部 topColor，底部 bottomColor。
/// </summary>
public class TextGradientColor : BaseMeshEffect
{
    public Color32 topColor = Color.white;

    public Color32 bottomColor = Color.black;

    public override void ModifyMesh(VertexHelper vh)
    {
        int count = vh.currentVertCount;
        if (count == 0)
        {
            return;
        }

        UIVertex v = new UIVertex();
        float top = float.MinValue;
        float bottom = float.MaxValue;
        for (int i = 0; i < count; i++)
        {
            vh.PopulateUIVertex(ref v, i);
            top = Mathf.Max(top, v.position.y);
            bottom = Mathf.Min(bottom, v.position.y);
        }

        float height = top - bottom;
        for (int i = 0; i < count; i++)
        {
            vh.PopulateUIVertex(ref v, i);
            float t = height > 0f ? (v.position.y - bottom) / height : 1f;
            Color32 c = Color.Lerp(bottomColor, topColor, t);
            // A gradient alpha of 255 with a vertex alpha of 128 gives 128, so transparency
            // already set on the text is kept.
            c.a = (byte)(c.a * v.color.a / 255);
            v.color = c;
            vh.SetUIVertex(v, i);
        }
    }
}
