// Stand-in for NGUI's UITweener: the base of the tweens; moves tweenFactor from 0 to 1 over `duration` seconds of RealTime after `delay`, then runs onFinished.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    public float delay;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float mFactor;
    float mStartTime = -1f;

    public float tweenFactor
    {
        get { return mFactor; }
        set { mFactor = Mathf.Clamp01(value); }
    }

    // Applies the tween at `factor` (0 to 1).
    protected abstract void OnUpdate(float factor, bool isFinished);

    public void ResetToBeginning()
    {
        mFactor = 0f;
        mStartTime = -1f;
        OnUpdate(0f, false);
    }

    public void PlayForward()
    {
        enabled = true;
    }

    void Update()
    {
        if (mStartTime < 0f)
        {
            mStartTime = RealTime.time + delay;
        }
        if (RealTime.time < mStartTime)
        {
            return;
        }
        mFactor = duration > 0f ? Mathf.Clamp01(mFactor + RealTime.deltaTime / duration) : 1f;
        bool finished = mFactor >= 1f;
        OnUpdate(mFactor, finished);
        if (finished)
        {
            enabled = false;
            mStartTime = -1f;
            foreach (EventDelegate d in new List<EventDelegate>(onFinished))
            {
                d.Execute();
            }
        }
    }
}
