/*
 * Fades one afterimage copy by rewriting the alpha of its material's _GhostColor every frame from
 * timestamps compared with Time.time; alpha stays 0 before delayTime, and the first frame at or
 * past deleteTime writes 0, sets isEnd and stops all later updates.
 */
using UnityEngine;

/// <summary>
/// 残影的一份拷贝：delayTime 前不可见，之后 _GhostColor 的透明度从 startA 渐变到 0，deleteTime 时结束。
/// </summary>
public class GhostItem : MonoBehaviour
{
    public bool isEnd;

    public MeshRenderer meshRenderer;

    public float startA;

    public float duration;

    public float delayTime;

    public float deleteTime;

    private void Update()
    {
        if (isEnd)
        {
            return;
        }

        float now = Time.time;
        float alpha = 0f;
        if (now >= deleteTime)
        {
            isEnd = true;
        }
        else if (now >= delayTime)
        {
            // Linear fade, e.g. delayTime 2, deleteTime 4, startA 0.8 gives alpha 0.4 at time 3;
            // Max keeps a zero span from dividing by zero.
            alpha = startA * (deleteTime - now) / Mathf.Max(deleteTime - delayTime, 0.0001f);
        }

        Material mat = meshRenderer.material;
        Color c = mat.GetColor("_GhostColor");
        c.a = alpha;
        mat.SetColor("_GhostColor", c);
    }
}
