//消息事件内容(文本消息，只有消息和EventType)
public class MsgEvent : EventData
{
    public string Msg { get; protected set; }

    /// <summary>
    /// The timestamp stays at the base default of 0; only the message and type are set.
    /// </summary>
    public MsgEvent(string msg, uint eventType):base()
    {
        Msg = msg;
        _eventType = eventType;
    }
}

//进度条消息
public class ProgressEvent : EventData
{
    public int CurCnt { get; protected set; }

    public int TotalCnt { get; protected set; }

    public ProgressEvent(int curCnt, int totalCnt, uint eventType):base()
    {
        // Unlike MsgEvent, this stamps the current Unix time and ignores the base timestamp.
        _timeStamp = DateUtils.GetUnixStampNow();
        CurCnt = curCnt;
        TotalCnt = totalCnt;
        _eventType = eventType;
    }
}
