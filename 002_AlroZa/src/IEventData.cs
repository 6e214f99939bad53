/// <summary>
/// 事件数据接口
/// </summary>
public interface IEventData
{
    /// <summary>
    /// A uint type id, the same key type IEventMgr methods take.
    /// </summary>
    uint GetEventType();

    double GetTimeStamp();

    IEventData DeepCopy();

    string GetEventName();
}
