// Stand-in for the game socket server: speaks SocketClientBase's framing on 127.0.0.1, answers
// heartbeats, echoes data packets (each written in two parts) and can kick.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Stubs
{
    /// <summary>
    /// A background thread accepts one connection at a time and reads its frames until it drops,
    /// then accepts the next. Every frame goes into Received. Send writes to the latest client
    /// under a lock, so it fails before any connection.
    /// </summary>
    public class GameSocketServer : IDisposable
    {
        public const ushort HeartBeat = 2001, HeartBeatRet = 2002, Kick = 2005;

        // The client's byte maps (identity); each is its own inverse.
        public static readonly byte[] ByteMap = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();

        readonly TcpListener listener;
        volatile TcpClient client;

        public int Port { get; }
        public bool AnswerHeartBeats { get; set; } = true;
        public BlockingCollection<(ushort cmd, byte[] body, byte[] frame)> Received { get; } = new BlockingCollection<(ushort, byte[], byte[])>();

        public GameSocketServer(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    client = listener.AcceptTcpClient();
                    Read(client.GetStream());
                }
            }
            catch (Exception) { }
        }

        void Read(NetworkStream stream)
        {
            var reader = new BinaryReader(stream);
            try
            {
                while (true)
                {
                    ushort len = reader.ReadUInt16();
                    byte[] rest = reader.ReadBytes(len - 2);
                    if (rest.Length < len - 2) return;
                    byte[] frame = BitConverter.GetBytes(len).Concat(rest).ToArray();
                    byte[] coded = rest.Skip(1).Select(b => (byte)Array.IndexOf(ByteMap, b)).ToArray();
                    ushort cmd = BitConverter.ToUInt16(coded, 0);
                    byte[] body = coded.Skip(2).ToArray();
                    Received.Add((cmd, body, frame));
                    if (cmd != HeartBeat)
                        Send(cmd, body);
                    else if (AnswerHeartBeats)
                        Send(HeartBeatRet, new byte[1]);
                }
            }
            catch (Exception) { }
        }

        // Writes one frame [u16 len][u8 check][u16 cmd][body], cmd and body through the map, in two parts.
        public void Send(ushort cmd, byte[] body)
        {
            byte[] coded = BitConverter.GetBytes(cmd).Concat(body).Select(b => ByteMap[b]).ToArray();
            ushort len = (ushort)(coded.Length + 3);
            byte[] frame = BitConverter.GetBytes(len).Concat(new[] { ByteMap[(byte)len] }).Concat(coded).ToArray();
            lock (this)
            {
                NetworkStream stream = client.GetStream();
                int half = frame.Length / 2;
                stream.Write(frame, 0, half);
                stream.Flush();
                Thread.Sleep(50);
                stream.Write(frame, half, frame.Length - half);
            }
        }

        public void KickClient() { Send(Kick, new byte[0]); }

        public void Dispose()
        {
            listener.Stop();
            client?.Close();
        }
    }
}
