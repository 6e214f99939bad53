/*
 * Exercises the game's networking end to end against local servers: a SocketClient talking to
 * GameSocketServer, HttpHelper and GameDataAnalysisTool posting to AnalyticsServer, and the
 * content-scan client signing requests to ScanServer. Socket checks wait through RunFrames, which
 * pumps Engine.Frame until a condition holds or a deadline passes. NewClient turns each socket
 * callback into a line of text, so the order and content of callbacks can be asserted as plain
 * strings. HTTP checks instead block on wait handles without pumping any frames. Each server lives
 * in a using block and is disposed when its check ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using ScanCore;
using Stubs;
using UnityEngine;
using Xunit;

namespace AlroZa.Tests
{
    /// <summary>
    /// Every socket check connects over loopback to a fresh server, so one server's port and state
    /// never carry over into another check.
    /// </summary>
    public class NetTests
    {
        /// <summary>
        /// Pumps engine frames until done returns true or the wall-clock deadline passes, then
        /// reads done once more so a condition met on the last frame still counts. A condition that
        /// is always false turns this into a fixed wait of the given number of seconds.
        /// </summary>
        internal static bool RunFrames(Func<bool> done, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                // Each frame gives the engine, and the client driven by it, a chance to run; the
                // short sleep lets network I/O progress between frames without spinning.
                Engine.Frame();
                Thread.Sleep(10);
            }
            return done();
        }

        // A SocketClient that logs its callbacks as text: "connected", "DATA 3001 hello", "HEARTBEAT 2002", "timeout", "disconnected Kick".
        static SocketClient NewClient(List<string> log)
        {
            SocketClient client = new SocketClient();
            client.Init(1);
            client.OnConnected = t => log.Add("connected");
            client.OnConnectTimeOut = t => log.Add("timeout");
            client.OnDisconneted = (t, msg) => log.Add("disconnected " + msg);
            // Only DATA packets get their body appended, decoded as UTF-8; every other message
            // type logs just its type and command id.
            client.OnGetMsg = (t, p) => log.Add(p.msgType + " " + p.CmdId + (p.msgType == MsgType.DATA ? " " + Encoding.UTF8.GetString(p.Data) : ""));
            return client;
        }

        /// <summary>
        /// Returns a client already connected to the server over loopback, and fails the check if
        /// "connected" is not logged within three seconds.
        /// </summary>
        static SocketClient Connected(GameSocketServer server, List<string> log)
        {
            SocketClient client = NewClient(log);
            client.Connect("127.0.0.1", server.Port);
            Assert.True(RunFrames(() => log.Contains("connected"), 3));
            return client;
        }

        [Fact]
        public void SocketSession()
        {
            using (GameSocketServer server = new GameSocketServer())
            {
                List<string> log = new List<string>();
                SocketClient client = Connected(server, log);

                // The server sends the DATA packet back, so the same command id and body must
                // reach the client's log.
                client.SendBase(new NetPacketBase(MsgType.DATA, 3001, Encoding.UTF8.GetBytes("hello")));
                Assert.True(RunFrames(() => log.Contains("DATA 3001 hello"), 3));

                // With heartbeats answered, a 5.5-second idle stretch must end with the reply
                // logged and no timeout; UnansweredHeartBeatTimesOut shows an unanswered one
                // timing out 4.5 to 7 seconds after the send, so this window covers that span.
                client.SendHeartBeat();
                RunFrames(() => false, 5.5);
                Assert.Contains("HEARTBEAT 2002", log);
                Assert.DoesNotContain("timeout", log);
                Assert.True(client.IsConnected);

                // Disconnect reports at once: the last log line is read without running any frame,
                // and it carries the message passed in.
                client.Disconnect("bye");
                Assert.Equal("disconnected bye", log.Last());
                Assert.False(client.IsConnected);
                client.Dispose();
            }
        }

        [Fact]
        public void PacketFramingAndByteMaps()
        {
            using (GameSocketServer server = new GameSocketServer())
            {
                // The server's Received queue holds one (cmd, body, frame) tuple per packet it
                // decoded, frame being the raw bytes it read.
                SocketClient client = Connected(server, new List<string>());
                client.SendHeartBeat();
                client.SendBase(new NetPacketBase(MsgType.DATA, 3001, new byte[] { 1, 2, 3 }));
                // The client may send heartbeats of its own in between.
                var frames = new List<(ushort cmd, byte[] body, byte[] frame)>();
                // TryTake waits up to three seconds per packet; the loop stops at the first frame
                // with command 3001 and keeps any heartbeats taken before it.
                while (!frames.Any(f => f.cmd == 3001) && server.Received.TryTake(out var packet, 3000))
                    frames.Add(packet);
                // frames[0] is the heartbeat sent first; its full byte image and the DATA frame's
                // are pinned exactly, so any change to the framing layout breaks these strings.
                Assert.Equal("06-00-06-D1-07-00", BitConverter.ToString(frames[0].frame));
                var data = frames.Single(f => f.cmd == 3001);
                Assert.Equal("08-00-08-B9-0B-01-02-03", BitConverter.ToString(data.frame));
                Assert.Equal(3001, data.cmd);
                client.Dispose();
            }
        }

        [Fact]
        public void UnansweredHeartBeatTimesOut()
        {
            // With AnswerHeartBeats off the heartbeat gets no reply, so the client has to time out
            // on its own.
            using (GameSocketServer server = new GameSocketServer { AnswerHeartBeats = false })
            {
                List<string> log = new List<string>();
                SocketClient client = Connected(server, log);
                DateTime sent = DateTime.Now;
                client.SendHeartBeat();
                Assert.True(RunFrames(() => log.Contains("timeout"), 8));
                // The timeout must fire between 4.5 and 7 seconds after the heartbeat, and the
                // exact log shows it comes only through OnConnectTimeOut, with no disconnect
                // callback after it.
                Assert.InRange((DateTime.Now - sent).TotalSeconds, 4.5, 7);
                Assert.Equal(new[] { "connected", "timeout" }, log);
                Assert.False(client.IsConnected);
            }
        }

        [Fact]
        public void KickAndRefusedConnectCallbacks()
        {
            using (GameSocketServer server = new GameSocketServer())
            {
                List<string> log = new List<string>();
                SocketClient client = Connected(server, log);
                // A kick from the server reaches the client as OnDisconneted with the text "Kick".
                server.KickClient();
                Assert.True(RunFrames(() => log.Contains("disconnected Kick"), 3));
                Assert.False(client.IsConnected);
            }

            List<string> refused = new List<string>();
            SocketClient other = NewClient(refused);
            // A connect to a port from FileServer.FreePort must yield exactly one "disconnected
            // NetworkError" within 2.5 seconds, with no "connected" and no "timeout".
            other.Connect("127.0.0.1", FileServer.FreePort());
            RunFrames(() => false, 2.5);
            Assert.Equal(new[] { "disconnected NetworkError" }, refused);

            List<string> closed = new List<string>();
            // Disposing the server while a client is still connected must also reach that client
            // as NetworkError, which the wait after the using block checks.
            using (GameSocketServer server = new GameSocketServer())
            {
                Connected(server, closed);
            }
            Assert.True(RunFrames(() => closed.Contains("disconnected NetworkError"), 3));
        }

        [Fact]
        public void HttpPostThroughHttpHelper()
        {
            using (AnalyticsServer server = new AnalyticsServer())
            {
                string result = null;
                ManualResetEventSlim done = new ManualResetEventSlim();
                // The header argument is one "Name:value" string; the server records the
                // Content-Type it received together with the body, and the last assertion compares
                // both with what was sent. The callback receives a success flag and the response
                // text.
                HttpHelper.PostAsync(server.Url + "Statistical.ashx", "{\"a\":1}", "Content-Type:application/json;charset=utf-8", (ok, text) => { result = ok + " " + text; done.Set(); });
                Assert.True(done.Wait(5000));
                Assert.Equal("True {\"code\":0}", result);
                Assert.Equal(("application/json;charset=utf-8", "{\"a\":1}"), server.Posts.Take());
            }
        }

        [Fact]
        public void HttpHelperReportsFailures()
        {
            using (AnalyticsServer server = new AnalyticsServer())
            {
                List<bool> results = new List<bool>();
                CountdownEvent done = new CountdownEvent(2);
                // The lock guards the shared list because the check does not control which thread
                // each callback runs on; the CountdownEvent waits for both calls.
                HttpHelper.HttpRequestCallback callback = (ok, text) => { lock (results) results.Add(ok); done.Signal(); };
                // An unknown path on the live server and an address on a FreePort port must both
                // call back with false within five seconds.
                HttpHelper.PostAsync(server.Url + "missing", "", null, callback);
                HttpHelper.PostAsync("http://127.0.0.1:" + FileServer.FreePort() + "/", "", null, callback);
                Assert.True(done.Wait(5000));
                Assert.Equal(new[] { false, false }, results);
            }
        }

        [Fact]
        public void AnalyticsReport()
        {
            using (AnalyticsServer server = new AnalyticsServer())
            {
                // After SetUrl, DataAnalysisUrl points at the local server, so PostToServer sends
                // its values there as JSON.
                GameDataAnalysisTool.SetUrl(server.Url + "Statistical.ashx");
                GameDataAnalysisTool.PostToServer(GameDataAnalysisTool.DataAnalysisUrl, 36, 7, "dev-1", 1, 2);
                Assert.True(server.Posts.TryTake(out var post, 5000));
                // The values map in argument order to version, cp, m, s and t; the body is
                // compared verbatim, including the space after the opening brace.
                Assert.Equal("{ \"version\":36,\"cp\":7,\"m\":\"dev-1\",\"s\":1,\"t\":2}", post.body);
                Assert.StartsWith("application/json", post.contentType);
            }
        }

        static Request ScanRequest(ScanServer server)
        {
            // Task 1 contains the word that ContentScan's server is told to block and task 2 does
            // not; dataId ties each result in the response back to its task.
            ScanCore.Task[] tasks = { new TextTask("hello badword") { dataId = "1" }, new TextTask("hello") { dataId = "2" } };
            return new Request
            {
                protocol = "http",
                domain = server.Domain,
                uri = "/green/text/scan",
                clientInfo = new ClientInfo { userId = "u1" },
                bizData = new BizData("chat", new[] { "antispam" }, tasks),
            };
        }

        [Fact]
        public void ContentScan()
        {
            using (ScanServer server = new ScanServer("secret", "badword"))
            {
                // GetResponse returns the raw JSON body; each task's result is found by its dataId
                // and lists scene, label and suggestion in that order.
                string json = new AliYunClient(new DefaultProfile("local", "key", "secret")).GetResponse(ScanRequest(server));
                Assert.Contains("\"dataId\":\"1\",\"results\":[{\"scene\":\"antispam\",\"label\":\"abuse\",\"suggestion\":\"block\"}]", json);
                Assert.Contains("\"dataId\":\"2\",\"results\":[{\"scene\":\"antispam\",\"label\":\"normal\",\"suggestion\":\"pass\"}]", json);
            }
        }

        [Fact]
        public void ContentScanIsSignedWithTheSecret()
        {
            using (ScanServer server = new ScanServer("secret"))
            {
                // The profile's secret differs from the server's, so the signature check fails,
                // and the error comes back inside the returned body rather than as an exception.
                string json = new AliYunClient(new DefaultProfile("local", "key", "wrong")).GetResponse(ScanRequest(server));
                Assert.Contains("SignatureDoesNotMatch", json);
            }
        }
    }
}
