/*
 * Contract for an event manager: handlers keyed by uint event type, immediate or queued events,
 * aborting by type, and an Update taking an optional millisecond budget.
 */
using System;

/// <summary>
/// 事件管理器接口
/// </summary>
public interface IEventMgr
{
    bool AddListener(uint eventType, Action<IEventData> eventHandler);

    bool RemoveListener(uint eventType, Action<IEventData> eventHandler);

    bool TriggerEvent(IEventData eventData);

    bool QueueEvent(IEventData eventData);

    bool QueueSimpleEvent(uint eventType);

    bool AbortEvent(uint eventType, bool allOfType);

    bool Update(long maxMillis = 0);
}
