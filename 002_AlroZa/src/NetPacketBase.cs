/// <summary>
/// 消息类型
/// </summary>
public enum MsgType
{
    DATA,       // 服务器数据
    HEARTBEAT,  // 心跳回应
    NETSTATE,   // 本地网络状态
}

/// <summary>
/// 网络消息包：类型 + 消息id(u16) + 包体
/// </summary>
public class NetPacketBase
{
    public MsgType msgType;
    public ushort CmdId;
    public byte[] Data;

    public NetPacketBase(MsgType msg_type, ushort cmdId, byte[] msgBytes)
    {
        msgType = msg_type;
        CmdId = cmdId;
        Data = msgBytes;
    }
}
