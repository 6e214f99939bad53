/*
 * Moves this object through a DOTweenPath's waypoints, using that path's duration and ease
 * setting.
 */
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 让本物体沿 DOTweenPath 的路点移动（时长、缓动取自该路径）。
/// </summary>
public class DoTweenPathHelper : MonoBehaviour
{
    public void DoPath(DOTweenPath path)
    {
        transform.DOPath(path.wps.ToArray(), path.duration).SetEase(path.easeType);
    }
}
