/*
 * Event hub that dispatches handlers immediately through TriggerEvent or defers them through
 * QueueEvent and Update. It keeps one multicast delegate per event type and two queues that swap
 * each Update. Events queued while a batch runs go to the other queue, so they wait for the next
 * Update. Events whose type has no listener are rejected when queued and skipped if their listener
 * is gone by dispatch.
 */
using System;
using System.Collections.Generic;
using Debug = UnityEngine.Debug;
using System.Diagnostics;

public class EventManager : IEventMgr
{
    const int MaxEventQueue = 2;
    Dictionary<uint, Action<IEventData>> _listenerMap;
    List<List<IEventData>> _eventQueueList;
    /// <summary>
    /// Index of the queue that QueueEvent and AbortEvent currently write to.
    /// </summary>
    int _activeQueue;

    bool EventHaveListener(uint eventType)
    {
        // A type whose handlers were all removed keeps a null entry, so both checks are needed.
        return _listenerMap.ContainsKey(eventType) && null != _listenerMap[eventType];
    }

    public EventManager()
    {
        _listenerMap = new Dictionary<uint, Action<IEventData>>();
        _activeQueue = 0;
        _eventQueueList = new List<List<IEventData>>();

        for (int i = 0; i < MaxEventQueue; i++)
        {
            _eventQueueList.Add(new List<IEventData>());
        }
    }

    //订阅事件
    public bool AddListener(uint eventType, Action<IEventData> eventHandler)
    {
        //init not exist
        if (!_listenerMap.ContainsKey(eventType))
        {
            _listenerMap.Add(eventType, null);
        }

        var eveList = _listenerMap[eventType];
        if (null != eveList)
        {
            var invocatList = eveList.GetInvocationList();
            if (null != invocatList && invocatList.Length > 0)
            {
                var length = invocatList.Length;
                for (int i = 0; i < length; i++)
                {
                    // Returns false for a handler that is already subscribed, so each handler is
                    // added at most once per type.
                    if (invocatList[i].Equals(eventHandler))
                    {
                        return false;
                    }
                }
            }
        }

        _listenerMap[eventType] += eventHandler;

        return true;
    }

    //取消事件
    public bool RemoveListener(uint eventType, Action<IEventData> eventHandler)
    {
        if (!_listenerMap.ContainsKey(eventType))
        {
            return false;
        }
        // Returns true whenever the type exists, even if this handler was never subscribed.
        _listenerMap[eventType] -= eventHandler;
        return true;
    }

    //触发事件
    public bool TriggerEvent(IEventData eventData)
    {
        if (null == eventData)
        {
            return false;
        }

        var eventType = eventData.GetEventType();

        if (!EventHaveListener(eventType))
        {
            return false;
        }

        //开始处理事件
        _listenerMap[eventType](eventData);

        return true;
    }

    //事件加入调度队列
    public bool QueueEvent(IEventData eventData)
    {
        if (null == eventData)
        {
            return false;
        }

        var eventType = eventData.GetEventType();

        if (EventHaveListener(eventType))
        {
            _eventQueueList[_activeQueue].Add(eventData);
            return true;
        }

        return false;
    }

    public bool QueueSimpleEvent(uint eventType)
    {
        return QueueEvent(new SimpleEventData(eventType, DateUtils.GetUnixStampNow()));
    }

    public bool AbortEvent(uint eventType, bool allOfType)
    {
        var success = false;

        if (EventHaveListener(eventType))
        {
            var eventList = _eventQueueList[_activeQueue];
            if (allOfType)
            {
                // Touches only the active queue, and returns true whenever the type has a
                // listener, even if nothing matched.
                eventList.RemoveAll((e) => e.GetEventType() == eventType);
            }
            else
            {
                ListUtils.RemoveFirstMatch(eventList, (e) => e.GetEventType() == eventType);
            }

            success = true;
        }

        return success;
    }

    public bool Update(long maxMillis = 0)
    {
        var curQueue = _eventQueueList[_activeQueue];
        if (curQueue.Count <= 0)
        {
            return true;
        }

        // Swaps queues before dispatch, so handlers that queue events during this loop write into
        // the fresh queue, not the one being drained.
        _activeQueue = (++_activeQueue) % MaxEventQueue;
        _eventQueueList[_activeQueue].Clear();

        var hasTimeLimit = maxMillis != 0;
        var cutOffTime = long.MaxValue;
        System.Diagnostics.Stopwatch sw = null;
        if (hasTimeLimit)
        {
            cutOffTime = maxMillis;
            sw = Stopwatch.StartNew();
        }

        while (curQueue.Count > 0)
        {
            var eventData = curQueue[0];
            curQueue.RemoveAt(0);

            var eventType = eventData.GetEventType();

            if (EventHaveListener(eventType))
            {
                _listenerMap[eventType](eventData);
            }

            // Time is checked after each event, so at least one event runs even with a tiny limit;
            // 0 means no limit.
            if (hasTimeLimit && sw.ElapsedMilliseconds >= cutOffTime)
            {
                break;
            }
        }

        var hasLeftovers = curQueue.Count > 0;
        if (hasLeftovers)
        {
            // Moves leftovers to the front of the new active queue in their original order. For
            // leftovers [C,D] and new events [E]: D is inserted first giving [D,E], then C giving
            // [C,D,E].
            while (curQueue.Count > 0)
            {
                var last = curQueue.Count - 1;
                var eventData = curQueue[last];
                curQueue.RemoveAt(last);

                _eventQueueList[_activeQueue].Insert(0, eventData);
            }
        }

        // True only if every event in the batch was dispatched within the time limit.
        return !hasLeftovers;
    }
}
