/// <summary>
/// Event carrying only a type and optional timestamp; DeepCopy keeps the type but resets the
/// timestamp to 0.
/// </summary>
public class SimpleEventData : EventData
{
    public SimpleEventData(uint eventType, double timeStamp = 0) : base(timeStamp)
    {
        _eventType = eventType;
    }

    public override IEventData DeepCopy()
    {
        return new SimpleEventData(_eventType);
    }

    public override string GetEventName()
    {
        return "SimpleEvent_Type:" + _eventType;
    }
}
