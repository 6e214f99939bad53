/*
 * Plays a list of sprites on the attached Image, one frame per frameInterval, either looping or
 * stopping after one pass.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[Serializable,DisallowMultipleComponent, RequireComponent(typeof(Image))]
public class ImageAnimation : MonoBehaviour
{
    [Range(0.02f, 3f)]
    public float frameInterval = 0.1f;
    public bool loop = true;
    public List<Sprite> spriteFrames;

    private Image _img;

    private int _idx = -1;
    private bool _ready = false;
    private float _deltaTime = 0;

    void Awake()
    {
        _img = GetComponent<Image>();
    }

    void Start()
    {
        // Frames must be assigned before Start; a list that is empty then leaves the animation
        // idle for good.
        _ready = spriteFrames.Count > 0;
    }

    void Update()
    {
        if (!_ready) return;

        _deltaTime += Time.deltaTime;
        if (_deltaTime >= frameInterval)
        {
            // Subtracting keeps the leftover time. With interval 0.1, deltas of 0.06 and 0.06
            // switch frames at 0.12 and carry 0.02. At most one frame advances per Update.
            _deltaTime -= frameInterval;
            if (_idx < spriteFrames.Count - 1)
            {
                _idx++;
            }
            else
            {
                _idx = 0;
                // Without loop, the step after the last frame shows frame 0 and stops there.
                if (!loop) _ready = false;
            }
            if (spriteFrames[_idx])
            {
                _img.overrideSprite = spriteFrames[_idx];
            }
        }
    }
}
