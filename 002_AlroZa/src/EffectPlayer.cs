/*
 * Plays the ParticleSystems and legacy Animations found under its GameObject in Awake, and reports
 * the end through a callback. With a positive Duration, Show starts a coroutine that stops the
 * effects after that many seconds and then calls the callback. Otherwise the callback runs at once
 * and the effects keep playing. A new Show cancels any pending coroutine, so only the latest
 * call's timer and callback remain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// UI 特效挂件
/// </summary>
public class EffectPlayer : MonoBehaviour
{
    public float Duration;//特效当前表现状态持续时长，若<0,则表示当前表现状态会一直循环
    public ParticleSystem[] ParticleList;
    public Animation[] AnimationList;

    private Coroutine _curShowCoroutine;
    private Action<GameObject> _onShowEnd;

    void Awake()
    {
        ParticleList = GetComponentsInChildren<ParticleSystem>();
        AnimationList = GetComponentsInChildren<Animation>();
    }

    /// <summary>
    /// 播放
    /// </summary>
    /// <param name="onShowEnd"></param>
    public void Show(System.Action<GameObject> onShowEnd)
    {
        _onShowEnd = onShowEnd;
        if (_curShowCoroutine != null)
        {
            StopCoroutine(_curShowCoroutine);
            _curShowCoroutine = null;
        }
        if (Duration > 0)
        {
            _curShowCoroutine = StartCoroutine(ShowDuration(Duration));
        }
        else if (onShowEnd != null)
        {
            // Runs before ShowEffect, so this callback fires before the effects have started.
            onShowEnd.Invoke(gameObject);
        }
        ShowEffect();
    }

    private IEnumerator ShowDuration(float duration)
    {
        // Waits on the Duration field rather than the argument; both hold the same value when the
        // coroutine is started from Show.
        yield return new WaitForSeconds(Duration);
        _curShowCoroutine = null;
        StopEffect();
        if (_onShowEnd != null)
        {
            _onShowEnd.Invoke(this.gameObject);
        }
    }

    private void ShowEffect()
    {
        if (ParticleList != null && ParticleList.Length > 0)
        {
            for (int i = 0, iMax = ParticleList.Length; i < iMax; ++i)
            {
                ParticleList[i].Play(true);
            }
        }

        if (AnimationList != null && AnimationList.Length > 0)
        {
            for (int i = 0, iMax = AnimationList.Length; i < iMax; ++i)
            {
                // PlayMode.StopAll stops other clips on the same Animation before it plays its
                // default clip.
                AnimationList[i].Play(PlayMode.StopAll);
            }
        }
    }

    private void StopEffect()
    {
        if (ParticleList != null && ParticleList.Length > 0)
        {
            for (int i = 0, iMax = ParticleList.Length; i < iMax; ++i)
            {
                ParticleList[i].Stop(true);
            }
        }

        if (AnimationList != null && AnimationList.Length > 0)
        {
            for (int i = 0, iMax = AnimationList.Length; i < iMax; ++i)
            {

                AnimationList[i].Stop();
            }
        }
    }
}
