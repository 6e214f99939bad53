/*
 * Runs a TCP client whose frames hold a 2-byte length, a check byte at offset 2, a command id and
 * a body, with every byte after the check byte passed through byte substitution tables. Init
 * creates the message queue and receive stream, so it must run before Connect or Update. Socket
 * callbacks (OnConnect, OnRead, OnWriteEnd) only put packets or NETSTATE status entries on the
 * locked _msgQueue. Update drains that queue on its caller's thread, raises OnGetMsg or the state
 * delegates through HandleNetStateMsg, enforces the connect and heartbeat deadlines, and sends
 * heartbeats while connected.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Socket客户端基础类
/// </summary>
public class SocketClientBase : INetClient
{
    /// <summary>
    /// 客户端的网络状态定义
    /// </summary>
    public enum NetworkStatus
    {
        NONE = 0,
        CLOSED,
        CONNECTING,     // socket建立连接中
        CONNECTED,      // socket已连接
        DISCONNECTED,   // socket断开
        TIMEOUT,        // socket连接超时
        ERROR,          // socket错误
        KICK,           // 被踢下线
    }
    private const string ErrorMsg = "Error";
    private const string ErrorTimeOut = "TimeOut";

    private const int _BufferMaxAmount = 1024 * 10;
    private const int _ConnectTimeOut = 2;     // 连接超时, 单位秒
    private const int _SendTimeOut = 4000;      // 发送超时, 单位毫秒
    private const int _ReceiveTimeOut = 4000;   // 接收超时, 单位毫秒

    /// <summary>
    /// Example: a 10-byte body gives packetLen 15, laid out as bytes 0–1 length, 2 check code, 3–4
    /// command id and 5–14 body.
    /// </summary>
    private const int _PacketHeadLen = 5;   // 消息协议头大小，包长度u16+包头checkcode u8+消息id u16
    private const int _CheckCodeIndex = 2;  // 包头校验码位置偏移 包长度u16 后面第3个字节

    private const int _MaxMsgQueue = 2;

    private const float _HeartBeatTime = 15.0f; // 心跳间隔 15秒
    private const float _HeartBeatTimeOut = 5.0f; // 心跳超时时间 5秒

    // 特殊协议的命令号
    private const int _CMD_HeartBeat = 2001;            // 心跳
    private const int _CMD_HeartBeatRet = 2002;         // 心跳回应
    private const int _CMD_KICK_RET = 2005;             // 踢人下下线包

    /// 接收缓冲区     
    private readonly Byte[] _byteBuffer = new Byte[_BufferMaxAmount];

    /// <summary>
    /// HandleNetStateMsg acts only when an incoming status differs from this value, and CloseSocket
    /// resets it to NONE. So after a failure the same failure status can be reported again, while a
    /// repeated CONNECTED is ignored.
    /// </summary>
    public NetworkStatus _networkStatus = NetworkStatus.NONE; // 网络状态

    private TcpClient _client = null;       // tcp客户端
    /// <summary>
    /// Holds received bytes that do not yet form a whole frame, kept between OnRead calls; _reader
    /// reads from it.
    /// </summary>
    private MemoryStream _memStream;        // 内存流
    private double _connectTimeOutTime = 0; // 连接超时 小于等于零时表示空
    /// <summary>
    /// Shared between socket callback threads and Update, and every access to it takes its lock.
    /// </summary>
    private Queue<NetPacketBase> _msgQueue;    // 消息队列
    private NetworkStream _outStream;       // socket输出流
    private BinaryReader _reader = null;    // 二进制阅读器
    /// <summary>
    /// Set _HeartBeatTimeOut ahead when a heartbeat is sent, and cleared to 0 when a heartbeat
    /// reply is dequeued. Update raises TIMEOUT if this time passes.
    /// </summary>
    private double _heartBeatNextTimeOut = 0;  // 下次心跳的超时时间 小于等于零时表示空
    private double _heartBeatNextSendTime = 0; // 下次心跳发送的时间
    public int _socketType;
    // 发送编码置换表，需与服务端约定一致
    private static readonly byte[] _SendByteMap = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
    // 接收解码置换表，需与服务端约定一致
    private static readonly byte[] _RecvByteMap = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
    public delegate void VoidDelegate(int socketType);
    // 回传Net::NetPacketBase
    public delegate void PacketDelegate(int socketType, NetPacketBase data);
    // 回传字符串
    public delegate void StringDelegate(int socketType, string data);

    /// <summary>
    /// The check code is the receive table entry at the length's low byte. Example: length 300
    /// gives (byte)300 = 44, so the code is _RecvByteMap[44].
    /// </summary>
    private static byte GetCheckByte(ushort len)
    {
        return _RecvByteMap[(byte)len];
    }

    private static bool CheckByte(ushort len, byte code)
    {
        return _RecvByteMap[(byte)len] == code;
    }

    /// <summary>
    /// The &amp;&amp; order stops GetStream from being called on a null or unconnected client. The
    /// stream must allow both reading and writing.
    /// </summary>
    public bool IsConnected
    {
        get
        {
            return _client != null
                && _client.Connected
                && _client.GetStream().CanRead
                && _client.GetStream().CanWrite;
        }
    }
    public string Host { get; private set; }
    public int Port { get; private set; }

    /// <summary>
    /// Each callback starts as an empty delegate, so invoking it with no subscriber does not throw.
    /// </summary>
    public VoidDelegate OnConnected = delegate(int a) {};
    public VoidDelegate OnConnectTimeOut = delegate(int a) {};
    public StringDelegate OnDisconneted = delegate(int a, string b) {};
    public PacketDelegate OnGetMsg = delegate {};

    /// <summary>
    /// Creates the queue, receive stream and reader that Connect, Update and the callbacks use, and
    /// zeroes the deadlines so no stale timeout fires.
    /// </summary>
    public virtual void Init(int socketType)
    {
        Debug.Log("SocketClientBase::Init " + socketType);
        _networkStatus = NetworkStatus.NONE;
        _socketType = socketType;
        _heartBeatNextSendTime = DateUtils.GetUnixStampNow();
        _heartBeatNextTimeOut = 0;
        _connectTimeOutTime = 0;
        _msgQueue = new Queue<NetPacketBase>();
        _memStream = new MemoryStream();
        _reader = new BinaryReader(_memStream);
    }

    /// <summary>
    /// Closes the socket first, then the reader and the receive stream it wraps.
    /// </summary>
    public virtual void Dispose()
    {
        CloseSocket();
        _reader.Close();
        _memStream.Close();
    }

    public void Connect(string host, int port)
    {
        Debug.Log("SocketClientBase::Connect " + host + " " + port);
        // An empty host is ignored, and no status message is queued.
        if (string.IsNullOrEmpty(host))
        {
            return;
        }

        // When already connected, CONNECTED is queued again; HandleNetStateMsg ignores it if the
        // status is already CONNECTED.
        if (IsConnected == true)
        {
            addNetStateMsg(NetworkStatus.CONNECTED);
            return;
        }
        // A second call while a connect is pending does nothing.
        if (_networkStatus == NetworkStatus.CONNECTING)
        {
            return;
        }

        // Update compares this deadline with GetUnixStampNow. OnConnect clears it when the attempt
        // completes, whether it succeeded or failed.
        _connectTimeOutTime = DateUtils.GetUnixStampNow() + _ConnectTimeOut;

        string rightHost = null;
        AddressFamily newAddressFamily;
        // The socket and BeginConnect use the host and address family returned here, not the host
        // that was passed in.
        IpV6Utils.GetIPType(host, port.ToString(), out rightHost, out newAddressFamily);
        Host = rightHost;
        Port = port;

        // Any previous client is closed first, and CloseSocket also resets the status to NONE.
        if (_client != null)
        {
            CloseSocket();
        }

        _client = null;
        Debug.Log("实例新连接");
        _client = new TcpClient(newAddressFamily);
        _client.SendTimeout = _SendTimeOut;
        _client.ReceiveTimeout = _ReceiveTimeOut;
        _client.NoDelay = true;
        try
        {
            // The status is set before BeginConnect, so a repeated Connect returns early until a
            // state change replaces CONNECTING.
            _networkStatus = NetworkStatus.CONNECTING;
            _client.BeginConnect(Host, Port, new AsyncCallback(OnConnect), _client);
        }
        catch (Exception e)
        {
            // Only errors thrown while starting the connect land here; the outcome of the attempt
            // itself is handled in OnConnect.
            if (e is SocketException)
            {
                SocketError errCode = ((e as SocketException).SocketErrorCode);
                if (errCode == SocketError.TimedOut)
                {
                    Debug.Log("SocketClientBase::Connect TimeOut");
                    addNetStateMsg(NetworkStatus.TIMEOUT);
                }
                else
                {
                    Debug.Log("SocketClientBase::Connect Error");
                    addNetStateMsg(NetworkStatus.ERROR);
                }
            }
            else
            {
                Debug.Log("SocketClientBase::Connect CloseSocket");
                addNetStateMsg(NetworkStatus.DISCONNECTED);
            }
        }
    }
    
    /// <summary>
    /// Waits one frame, then blocks the running thread for up to one second on the connect handle.
    /// If the wait expires it queues DISCONNECTED; otherwise it finishes through OnConnect.
    /// </summary>
    IEnumerator _Connect()
    {
        yield return null;
        try
        {
            IAsyncResult result = _client.BeginConnect(Host, Port, null, null);
            if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(1)))     //1秒后没有连接上服务端
            {
                addNetStateMsg(NetworkStatus.DISCONNECTED);
            }
            else
            {
                OnConnect(result);
            }
        }
        catch (Exception e)
        {
            if (e is SocketException)
            {
                SocketError errCode = ((e as SocketException).SocketErrorCode);
                if (errCode == SocketError.TimedOut)
                {
                    Debug.Log("SocketClientBase::Connect TimeOut");
                    addNetStateMsg(NetworkStatus.TIMEOUT);
                }
                else
                {
                    Debug.Log("SocketClientBase::Connect Error");
                    addNetStateMsg(NetworkStatus.ERROR);
                }
            }
            else
            {
                Debug.Log("SocketClientBase::Connect CloseSocket");
                addNetStateMsg(NetworkStatus.DISCONNECTED);
            }
        }
    }
    private void OnConnect(IAsyncResult ar)
    {
        Debug.Log("SocketClientBase::OnConnect");
        try
        {
            // Connected is checked before EndConnect, so a failed attempt takes the else branch
            // and reports DISCONNECTED.
            if (IsConnected == true)
            {
                _client.EndConnect(ar);
                _connectTimeOutTime = 0;
                // The first heartbeat is due _HeartBeatTime after connecting.
                _heartBeatNextSendTime = DateUtils.GetUnixStampNow() + _HeartBeatTime;
                addNetStateMsg(NetworkStatus.CONNECTED);
                // Leftover bytes and buffer contents from an earlier connection are dropped so
                // they are not parsed as part of the new stream.
                _memStream.SetLength(0);
                _memStream.Position = 0;
                Array.Clear(_byteBuffer, 0, _byteBuffer.Length);
                _outStream = _client.GetStream();
                // Starts the read chain: each OnRead starts the next BeginRead after parsing, so
                // one read at a time uses _byteBuffer.
                _outStream.BeginRead(_byteBuffer, 0, _BufferMaxAmount, new AsyncCallback(OnRead), _client);
            }
            else
            {
                _connectTimeOutTime = 0;
                addNetStateMsg(NetworkStatus.DISCONNECTED);
            }
        }
        catch (Exception e)
        {
            // Any exception closes the socket, clears the queue and then queues ERROR.
            _SocketError(e);
        }
    }

    private void OnRead(IAsyncResult ar)
    {
        // The client comes from the async state, so this is the client the read was started on,
        // not whatever _client holds now.
        TcpClient tcpClient = (TcpClient)ar.AsyncState;
        try
        {
            if (tcpClient.Connected == false)
            {
                return;
            }
            Int32 bytesRead = 0;
            Debug.Log($"tcpClient.Connected : {tcpClient.Connected.ToString()}");
            if (tcpClient.Connected && tcpClient.GetStream().CanRead)
            {
                bytesRead = tcpClient.GetStream().EndRead(ar);
            }
            // Reading zero bytes means the peer closed the connection.
            if (bytesRead < 1)
            {
                Debug.Log("bytesRead < 1");
                addNetStateMsg(NetworkStatus.DISCONNECTED);
                return;
            }
            // Parsing happens here on the callback thread; only finished packets cross over to
            // Update, through the queue.
            OnReceive(_byteBuffer, bytesRead);
            Array.Clear(_byteBuffer, 0, _byteBuffer.Length);
            if (tcpClient.GetStream().CanRead)
            {
                // The next read starts only after this buffer has been parsed and cleared.
                tcpClient.GetStream().BeginRead(_byteBuffer, 0, _BufferMaxAmount, new AsyncCallback(OnRead), tcpClient);
            }
        }
        catch (Exception)
        {
            // This also catches the InvalidDataException that OnReceive throws for a bad length,
            // so a malformed frame ends as DISCONNECTED.
            addNetStateMsg(NetworkStatus.DISCONNECTED);
        }
    }
    
    public void Disconnect(string msg)
    {
        // Deadlines are cleared so that Update does not raise a TIMEOUT after a deliberate
        // disconnect.
        _connectTimeOutTime = 0;
        _heartBeatNextTimeOut = 0;
        if (_client != null)
        {
            Debug.Log("SocketClientBase::Disconnect  " + _socketType + " " + msg);
            CloseSocket();
            ClearMsgQueue();
            // Unlike the queued states, OnDisconneted runs here directly on the caller's thread
            // with the given message, and only when a client exists.
            OnDisconneted(_socketType, msg);
        }
    }

    private void _SocketError(Exception e = null)
    {
        Debug.Log("SocketClientBase::_SocketError");
        if (e != null)
        {
            Debug.Log("SocketClientBase::_SocketError " + e.ToString());
        }
        if (_client != null)
        {
            CloseSocket();
            // The queue is cleared before ERROR is added, so the error status survives and is
            // handled in Update.
            ClearMsgQueue();
            addNetStateMsg(NetworkStatus.ERROR);
        }
    }

    private void ClearMsgQueue()
    {
        lock (_msgQueue)
        {
            _msgQueue.Clear();
        }
    }

    private void CloseSocket()
    {
        _networkStatus = NetworkStatus.NONE;
        // _client is closed and set to null inside lock(this). The catch path repeats the close if
        // the first attempt threw.
        lock (this)
        {
            try
            {
                if (_client != null)
                {
                    _client.Close();
                    _client = null;
                }
            
            }
            catch (Exception e)
            {
                Debug.Log("CloseSocket Exception : " + e);
                if (_client != null)
                {
                    _client.Close();
                    _client = null;
                }
            }
        }
    }

    public void SendHeartBeat()
    {
        // Sets a reply deadline _HeartBeatTimeOut ahead and schedules the next send _HeartBeatTime
        // ahead. A HEARTBEAT packet dequeued in Update clears the deadline.
        _heartBeatNextTimeOut = DateUtils.GetUnixStampNow() + _HeartBeatTimeOut;
        _heartBeatNextSendTime = DateUtils.GetUnixStampNow() + _HeartBeatTime;
        // The heartbeat body is a single zero byte.
        byte[] send = new byte[1];
        NetPacketBase packet = new NetPacketBase(MsgType.HEARTBEAT, _CMD_HeartBeat, send);
        SendBase(packet);
    }

    public void SendBase(NetPacketBase packet)
    {
        try
        {
            // 如果未连接或者已经断开，不能发送，还得处理断开逻辑
            if (IsConnected == false)
            {
                // This check comes before the null-packet check, so even a null packet on a closed
                // socket reports DISCONNECTED.
                addNetStateMsg(NetworkStatus.DISCONNECTED);
                return;
            }
            if (packet == null)
            {
                return;
            }

            Debug.Log("开始发送 : " + packet.CmdId);
            Byte[] packetBytes = PacketToBytes(packet);
            // 写数据
            MemoryStream memStream = null;
            // The frame is copied through a MemoryStream into a new array for BeginWrite. The
            // network stream is passed as state so OnWriteEnd can end the write.
            using (memStream = new MemoryStream())
            {
                memStream.Position = 0;
                BinaryWriter writer = new BinaryWriter(memStream);
                writer.Write(packetBytes);
                writer.Flush();
                if (_client != null && _client.Connected)
                {
                    NetworkStream stream = _client.GetStream();
                    byte[] datas = memStream.ToArray();
                    stream.BeginWrite(datas, 0, datas.Length, OnWriteEnd, stream);
                }
            }
        }
        catch (Exception e)
        {
            Debug.Log("SocketClientBase::SendBase " + e.ToString());
            // Send failures are queued as ERROR and handled on the next Update.
            addNetStateMsg(NetworkStatus.ERROR);
        }
    }

    private void OnWriteEnd(IAsyncResult ar)
    {
        try
        {
            ((NetworkStream)ar.AsyncState).EndWrite(ar);
        }
        catch (Exception e)
        {
            Debug.Log("OnWriteEnd : " + e.ToString());
            addNetStateMsg(NetworkStatus.ERROR);
        }
    }

    /// <summary>
    /// This is the only place where queued packets reach OnGetMsg and queued status entries reach
    /// HandleNetStateMsg. If OnGetMsg is set to null, nothing is drained.
    /// </summary>
    protected virtual void Update()
    {
        double timeNow = DateUtils.GetUnixStampNow();
        // 如果有回调句柄
        if (OnGetMsg != null)
        {
            // Callbacks run while _msgQueue is locked. The lock is reentrant, so ClearMsgQueue
            // inside HandleNetStateMsg can empty the rest of the queue, which ends this loop after
            // a failure status.
            lock (_msgQueue)
            {
                while (_msgQueue.Count > 0)
                {
                    NetPacketBase pkt = _msgQueue.Dequeue();
                    if (pkt != null)
                    {
                        if (pkt.msgType == MsgType.HEARTBEAT)
                        {
                            // A heartbeat reply clears the pending timeout and is still passed on
                            // to OnGetMsg.
                            _heartBeatNextTimeOut = 0;
                            OnGetMsg(_socketType, pkt);
                        }
                        else if (pkt.msgType == MsgType.DATA)
                        {
                            OnGetMsg(_socketType, pkt);
                        }
                        else if (pkt.msgType == MsgType.NETSTATE)
                        {
                            // Status entries carry the NetworkStatus in CmdId, as written by
                            // addNetStateMsg, or by OnReceivedMessage for a kick.
                            HandleNetStateMsg((NetworkStatus)pkt.CmdId);
                        }
                    }
                }
            }
        }
        // Either deadline passing gives TIMEOUT. Both are zeroed first, so it is raised once per
        // expiry.
        if ((_connectTimeOutTime != 0 && _connectTimeOutTime <= timeNow) ||
            (_heartBeatNextTimeOut != 0 && _heartBeatNextTimeOut <= timeNow))
        {
            _connectTimeOutTime = 0;
            _heartBeatNextTimeOut = 0;
            HandleNetStateMsg(NetworkStatus.TIMEOUT);
        }
        // Heartbeats are sent only while connected. SendHeartBeat pushes _heartBeatNextSendTime
        // forward, so this fires once per interval.
        if (IsConnected == true && _heartBeatNextSendTime <= timeNow)
        {
            SendHeartBeat();
        }
    }

    /// <summary>
    /// 接收网络数据回调
    /// </summary>
    /// <param name="bytes">消息字节数组</param>
    /// <param name="length">消息字节数组长度</param>
    private void OnReceive(byte[] bytes, int length)
    {
        // 将消息写入缓冲
        _memStream.Seek(0, SeekOrigin.End);
        // New bytes are appended after any partial frame kept from the last call, and parsing then
        // restarts from the beginning.
        _memStream.Write(bytes, 0, length);
        // 将处理流游标定位到开始
        _memStream.Seek(0, SeekOrigin.Begin);
        // At least 3 bytes are needed to read a length and go on. With 2 or fewer, the bytes wait
        // for the next read.
        while (RemainingBytes() > 2)
        {
          ushort packetLen = _reader.ReadUInt16();
          // A length below the 5-byte header cannot be a frame: the buffer is discarded and the
          // exception goes up to OnRead's catch.
          if (packetLen < _PacketHeadLen)
          {
              _memStream.SetLength(0);
              throw new InvalidDataException("Invalid packet length: " + packetLen);
          }
          
          // packetLen counts its own 2 bytes, which are already read. Example: packetLen 15 needs
          // 13 more bytes.
          if (RemainingBytes() >= (packetLen - 2))
          {
               MemoryStream bodyStream = new MemoryStream();
               BinaryWriter writer = new BinaryWriter(bodyStream);
               // The check byte is skipped without being compared.
               _reader.ReadByte();
               byte[] cmdBytes = _reader.ReadBytes(2);
               // Only the 2 command id bytes are decoded here; the body is decoded in
               // OnReceivedMessage.
               cmdBytes = DecodeBytes(cmdBytes, 0, 2);
               
               ushort cmdId = BitConverter.ToUInt16(cmdBytes, 0);
               // Example: packetLen 15 leaves 10 body bytes.
               ushort contentLen = (ushort)(packetLen - _PacketHeadLen);
               writer.Write(_reader.ReadBytes(contentLen));
               bodyStream.Seek(0, SeekOrigin.Begin);
               OnReceivedMessage(cmdId, bodyStream);
          }
          else
          {
              // For an incomplete frame the length is un-read, so it is parsed again together with
              // the rest next time.
              _memStream.Position = _memStream.Position - 2;
              break;
          }
        }

        // 最后将未解析的剩余字节缓存起来等待下次网络接收包后再进行处理
        byte[] leftBytes = _reader.ReadBytes((int)RemainingBytes());
        // Only the unparsed tail is kept, moved to the start of the stream.
        _memStream.SetLength(0);
        _memStream.Write(leftBytes, 0, leftBytes.Length);
    }

    /// <summary>
    /// 接收消息
    /// </summary>
    private void OnReceivedMessage(ushort cmdId, MemoryStream ms)
    {
        BinaryReader bodyReader = new BinaryReader(ms);
        // Reads everything left in the body stream, which is the contentLen bytes OnReceive wrote.
        byte[] msgBytes = bodyReader.ReadBytes((int) (ms.Length - ms.Position));
        // 解析解密 解密包体数据
        msgBytes = DecodeBytes(msgBytes, 0, msgBytes.Length);
        MsgType msg_type = MsgType.DATA;
        // Heartbeat replies and kicks are retyped so Update can treat them specially; every other
        // command stays DATA.
        if (cmdId == _CMD_HeartBeatRet)
        {
            msg_type = MsgType.HEARTBEAT;
        }
        else if (cmdId == _CMD_KICK_RET)
        {
            msg_type = MsgType.NETSTATE;
            // The kick becomes a status entry whose CmdId is KICK. Update sends it to
            // HandleNetStateMsg, which closes the socket and reports "Kick".
            cmdId = (ushort)NetworkStatus.KICK;
        }
        NetPacketBase pkt = new NetPacketBase(msg_type, cmdId, msgBytes);
        // Enqueued under the lock because this runs on the read callback thread.
        lock (_msgQueue)
        {
            _msgQueue.Enqueue(pkt);
        }
    }

    private long RemainingBytes()
    {
        return _memStream.Length - _memStream.Position;
    }

    /// <summary>
    /// Builds a length-prefixed frame like PacketToBytes does, but with no check byte and no
    /// encoding; SendBase uses PacketToBytes, not this.
    /// </summary>
    private byte[] PacketToBytesNoEncoded(NetPacketBase packet)
    {
        // 封装数据包
        ushort allLen = (ushort)((packet.Data == null ? 0 : packet.Data.Length) + _PacketHeadLen);
        byte[] packetBytes = new byte[allLen];
        int copyStart = 0;
        int copyLen = 0;
        // 写入数据长度
        byte[] lenBytes = BitConverter.GetBytes(allLen);
        copyLen = lenBytes.Length;
        Array.Copy(lenBytes, 0, packetBytes, copyStart, copyLen);
        copyStart += copyLen;
        // 写入消息ID
        byte[] msgBytes = BitConverter.GetBytes(packet.CmdId);
        copyLen = msgBytes.Length;
        Array.Copy(msgBytes, 0, packetBytes, copyStart, copyLen);
        copyStart += copyLen;

        // 写入消息体
        if (allLen > _PacketHeadLen)
        {
            copyLen = allLen - _PacketHeadLen;
            Array.Copy(packet.Data, 0, packetBytes, copyStart, copyLen);
        }

        return packetBytes;
    }

    private byte[] PacketToBytes(NetPacketBase packet)
    {
        // 开始进行加密
        ushort allLen = (ushort)((packet.Data == null ? 0 : packet.Data.Length) + _PacketHeadLen);
        // The header plus body must fit in a ushort, 65535 bytes in all, because the length is
        // cast before use.
        byte[] packetBytes = new byte[allLen];
        int copyStart = 0;
        int copyLen = 0;
        // 写入数据长度
        byte[] lenBytes = BitConverter.GetBytes(allLen);
        copyLen = lenBytes.Length;
        Array.Copy(lenBytes, 0, packetBytes, copyStart, copyLen);
        copyStart += copyLen;
        // 写入检验码
        byte checkCode = GetCheckByte(allLen);
        // The check byte comes from the total length before encoding. copyStart then skips it, so
        // the command id starts at offset 3.
        packetBytes[_CheckCodeIndex] = checkCode;
        ++copyStart;

        // 写入消息ID
        byte[] msgBytes = BitConverter.GetBytes(packet.CmdId);
        copyLen = msgBytes.Length;
        Array.Copy(msgBytes, 0, packetBytes, copyStart, copyLen);
        copyStart += copyLen;

        // 写入消息体
        if (allLen > _PacketHeadLen)
        {
            copyLen = allLen - _PacketHeadLen;
            Array.Copy(packet.Data, 0, packetBytes, copyStart, copyLen);
        }

        // 修改数据包中除了长度以外整体进行编码
        packetBytes = EncodeBytes(packetBytes, _CheckCodeIndex + 1);

        // Encoding starts at offset 3, so the length and check byte stay plain while the command
        // id and body are replaced in place.
        return packetBytes;
    }

    private byte[] EncodeBytes(byte[] bytes, int startIndex = 0)
    {
        // Replaces each byte from startIndex to the end with its _SendByteMap entry, in place, and
        // returns the same array.
        for (int i = startIndex, len = bytes.Length; i < len; ++i)
        {
            bytes[i] = _SendByteMap[bytes[i]];
        }
        return bytes;
    }

    private byte[] DecodeBytes(byte[] bytes, int startIndex, int endIndex)
    {
        // 解密
        for (int i = startIndex, len = endIndex; i < len; ++i)
        {
            // endIndex is exclusive: bytes from startIndex up to endIndex - 1 are mapped in place
            // through _RecvByteMap.
            bytes[i] = _RecvByteMap[bytes[i]];
        }
        return bytes;
    }

    private string BytesToString(byte[] bytes, int index = 0, int length = -1, string split = ",")
    {
        StringBuilder strBuilder = new StringBuilder();
        // length counts bytes from index, so the last index is index + length - 1. Example: {0x0a,
        // 0xff} with the defaults gives "0a,ff".
        int max = length < 0 ? bytes.Length : (length + index);
        for (int i = index; i < max; ++i)
        {
            strBuilder.Append(bytes[i].ToString("x2"));
            if (i < (max - 1))
            {
                strBuilder.Append(split);
            }
        }
        return strBuilder.ToString();
    }

    /// <summary>
    /// 添加netStateMsg到msgQueue，以便可以在Update中统一处理
    /// </summary>
    /// <param name="st"></param>
    private void addNetStateMsg(NetworkStatus st)
    {
        // Status changes from any thread go through the queue, so HandleNetStateMsg and its
        // callbacks run only from Update.
        lock (_msgQueue)
        {
            _msgQueue.Enqueue(new NetPacketBase(MsgType.NETSTATE, (ushort)st, null));
        }
    }

    /// <summary>
    /// 统一处理从Socket队列中发送过来的网络状态
    /// </summary>
    /// <param name="st"></param>
    private void HandleNetStateMsg(NetworkStatus st)
    {
        // A status equal to the current one is ignored, which keeps repeated CONNECTED entries
        // from raising OnConnected twice.
        if (_networkStatus != st)
        {
            _networkStatus = st;
            switch (_networkStatus)
            {
                case NetworkStatus.CONNECTED:
                    {
                        OnConnected(_socketType);
                        break;
                    }
                // Each failure state closes the socket and clears the queue before calling back,
                // so packets queued before the failure are never delivered afterwards.
                case NetworkStatus.DISCONNECTED:
                    {
                        CloseSocket();
                        ClearMsgQueue();
                        OnDisconneted(_socketType, "NetworkError");
                        break;
                    }
                case NetworkStatus.TIMEOUT:
                    {
                        CloseSocket();
                        ClearMsgQueue();
                        OnConnectTimeOut(_socketType);
                        break;
                    }
                case NetworkStatus.ERROR:
                    {
                        CloseSocket();
                        ClearMsgQueue();
                        OnDisconneted(_socketType, "SocketError");
                        break;
                    }
                case NetworkStatus.KICK:
                    {
                        CloseSocket();
                        ClearMsgQueue();
                        OnDisconneted(_socketType, "Kick");
                        break;
                    }

                // These states only record the status.
                case NetworkStatus.CONNECTING:
                case NetworkStatus.CLOSED:
                case NetworkStatus.NONE:
                default:
                    {
                        break;
                    }
            }
        }
    }
}
