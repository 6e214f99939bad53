/// <summary>
/// Base event holding a type, set by subclasses, and a timestamp from the constructor; DeepCopy
/// returns null unless a subclass overrides it.
/// </summary>
public class EventData : IEventData
{
    protected double _timeStamp;
    protected uint _eventType;

    public EventData(double timeStamp = 0)
    {
        _timeStamp = timeStamp;
    }

    public virtual IEventData DeepCopy()
    {
        return null;
    }

    public uint GetEventType()
    {
        return _eventType;
    }

    public double GetTimeStamp()
    {
        return _timeStamp;
    }

    public virtual string GetEventName()
    {
        return "NullEvent";
    }

}
