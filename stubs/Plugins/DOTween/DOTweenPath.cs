// Stand-in for DOTween Pro's DOTweenPath (the path's waypoints, duration and ease) and DOTween's Transform.DOPath.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public class DOTweenPath : MonoBehaviour
    {
        public float duration = 1f;
        public Ease easeType = Ease.OutQuad;
        public List<Vector3> wps = new List<Vector3>();
    }

    public static class ShortcutExtensions
    {
        // Moves the transform from where it stands through the waypoints, at even speed.
        public static Tweener DOPath(this Transform t, Vector3[] path, float duration)
        {
            // Always straight segments here; DOTween's DOPath also takes a path type (CatmullRom
            // among them), a path mode and a resolution, which this stub lacks.
            return TweenRunner.Add(new Tweener(() =>
            {
                List<Vector3> points = new List<Vector3> { t.position };
                points.AddRange(path);
                float[] at = new float[points.Count];
                for (int i = 1; i < points.Count; i++)
                    at[i] = at[i - 1] + (points[i] - points[i - 1]).magnitude;
                float length = at[at.Length - 1];
                return f =>
                {
                    if (length <= 0f)
                        return;
                    float d = f * length;
                    int i = 1;
                    while (i < points.Count - 1 && at[i] < d)
                        i++;
                    float seg = at[i] - at[i - 1];
                    t.position = points[i - 1] + (points[i] - points[i - 1]) * (seg > 0f ? (d - at[i - 1]) / seg : 1f);
                };
            }, duration));
        }
    }
}
