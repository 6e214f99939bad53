/// <summary>
/// 网络客户端接口
/// </summary>
public interface INetClient
{
    bool IsConnected { get; }
    string Host { get; }
    int Port { get; }
    void Init(int socketType);
    void Connect(string host, int port);
    void Disconnect(string msg);
    void SendHeartBeat();
    /// <summary>
    /// Sends a NetPacketBase, which carries a MsgType, a ushort command id and a byte-array body.
    /// </summary>
    void SendBase(NetPacketBase packet);
    void Dispose();
}
