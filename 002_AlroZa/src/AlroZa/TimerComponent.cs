/*
 * Runs timers, each kept under an increasing id and counted down each frame by scaled
 * Time.deltaTime. When a timer fires, its interval is added to the remaining time, so any
 * overshoot carries into the next period. A finite timer is removed when its count reaches zero,
 * before its callback runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AlroZa
{
    /// <summary>
    /// 定时器：delay 秒后第一次回调，之后每 interval 秒一次，共 repeatCount 次（不大于 0 时一直重复，直到移除）。
    /// </summary>
    public sealed class TimerComponent : LQComponent
    {
        private sealed class Timer
        {
            public float Interval;
            public int RepeatCount;
            public Action Callback;
            public float Remaining;
        }

        private readonly Dictionary<int, Timer> m_Timers = new Dictionary<int, Timer>();
        private readonly List<int> m_UpdateIds = new List<int>();
        private int m_Serial;

        public int AddTimer(float delay, float interval, int repeatCount, Action callback)
        {
            int timerId = ++m_Serial;
            m_Timers.Add(timerId, new Timer { Interval = interval, RepeatCount = repeatCount, Callback = callback, Remaining = delay });
            return timerId;
        }

        public void RemoveTimer(int timerId)
        {
            m_Timers.Remove(timerId);
        }

        public override void ShutDown()
        {
            m_Timers.Clear();
        }

        private void Update()
        {
            m_UpdateIds.Clear();
            // Works on a snapshot of the ids, so callbacks may add or remove timers. Removed ones
            // are skipped by the lookup below, and new ones wait until the next frame.
            m_UpdateIds.AddRange(m_Timers.Keys);
            foreach (int timerId in m_UpdateIds)
            {
                Timer timer;
                if (!m_Timers.TryGetValue(timerId, out timer))
                {
                    continue;
                }

                // Scaled time, so a timeScale of 0 freezes every timer.
                timer.Remaining -= Time.deltaTime;
                if (timer.Remaining > 0f)
                {
                    continue;
                }

                // A timer fires at most once per frame. With an interval of 0.1, 0.1 left and a
                // 0.35-second frame, remaining goes to -0.25 and then -0.15, so it fires again
                // next frame to catch up.
                timer.Remaining += timer.Interval;
                // A repeatCount of 3 fires three times; counts of 0 or less are never decremented.
                if (timer.RepeatCount > 0 && --timer.RepeatCount == 0)
                {
                    m_Timers.Remove(timerId);
                }
                timer.Callback();
            }
        }
    }
}
