/*
 * Moves a CanvasGroup's alpha from `from` to `to` over duration seconds in Update, once
 * PlayForward sets the flag. The group is looked up on first use, and nothing changes if the
 * object has none.
 */
using UnityEngine;

/// <summary>
/// UGUI 透明度渐变(CanvasGroup.alpha 从 from 到 to)
/// </summary>
public class TweenAlphaUGUI : MonoBehaviour
{
    public float from = 0f;
    public float to = 1f;
    public float duration = 0.5f;

    private CanvasGroup _group;
    private float _time;
    private bool _playing;

    public void ResetToStart()
    {
        _time = 0f;
        _playing = false;
        SetAlpha(from);
    }

    /// <summary>
    /// _time is not rewound here, so playing again without ResetToStart jumps straight to `to`.
    /// </summary>
    public void PlayForward()
    {
        _playing = true;
    }

    void Update()
    {
        if (!_playing)
        {
            return;
        }
        _time += Time.deltaTime;
        // A duration of 0 or less finishes in the first frame that plays.
        var t = duration > 0f ? Mathf.Clamp01(_time / duration) : 1f;
        SetAlpha(Mathf.Lerp(from, to, t));
        if (t >= 1f)
        {
            _playing = false;
        }
    }

    private void SetAlpha(float alpha)
    {
        if (_group == null)
        {
            _group = GetComponent<CanvasGroup>();
        }
        if (_group != null)
        {
            _group.alpha = alpha;
        }
    }
}
