/*
 * Tests a set of game-side helpers (sensitive-word filtering, logging, encoding, gzip, text, date,
 * file, network, browser, pooling and resource release) against their observable results.
 * CaptureLog and Words are shared setup: CaptureLog records what the log event delivers while an
 * action runs, and Words rebuilds and reloads the word index before each filter test. Tests that
 * need frames drive them through NetTests.RunFrames. RefCounterReleasesItsAsset temporarily swaps
 * the resource manager held by AppMgr and restores it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using UIWidgetsSamples;
using UnityEngine;
using Xunit;

namespace AlroZa.Tests
{
    public class UtilsTests
    {
        /// <summary>
        /// One unique temp folder per test run; the trailing slash lets callers append file names
        /// by plain concatenation.
        /// </summary>
        static readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "alroza-utils-" + Guid.NewGuid().ToString("N"))).FullName + "/";

        /// <summary>
        /// Returns every message raised while the action runs, as (type, text) pairs in arrival
        /// order.
        /// </summary>
        internal static List<(LogType type, string text)> CaptureLog(Action action)
        {
            var log = new List<(LogType, string)>();
            // The log event is raised for the main thread's logs: the thread that runs the frames.
            Engine.Frame();
            Application.LogCallback callback = (text, stack, type) => { lock (log) log.Add((type, text)); };
            Application.logMessageReceived += callback;
            try { action(); }
            finally { Application.logMessageReceived -= callback; }
            return log;
        }

        // Builds the index and loads it, each time: other tests load indexes of their own.
        internal static bool Words()
        {
            // Words builds its index under LuaConst.luaDir, so that folder is pointed at the test
            // folder first.
            LuaConst.luaDir = Dir;
            // The index goes to LuaConst.luaDir as it was when the class was first used (another test may have used it).
            string index = (string)typeof(SensitiveWordUtils).GetField("_DisableWordBitFilePath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The index's folder may not exist yet, and building the index would have nowhere to
            // write.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(index)));
            File.WriteAllText(Dir + "words.txt", "坏蛋\nfool\n", Encoding.UTF8);
            SensitiveWordUtils.UpdateSensitveWordBitFile(Dir + "words.txt");
            // The resource table maps the name passed to Init to the index just built, so Init
            // loads that file rather than any earlier one.
            ResourceFileMgr.Init(new Dictionary<string, ResourceFileInfo> { { "IllegalBit.iws", new ResourceFileInfo { FileName = "IllegalBit.iws", LoadPath = Path.GetFullPath(index) } } });
            return SensitiveWordUtils.Init("IllegalBit.iws");
        }

        [Fact]
        public void SensitiveWords()
        {
            Assert.True(Words());
            // The match is found inside a longer sentence, not only as a whole string.
            Assert.True(SensitiveWordUtils.IsContaintSensitiveWord("你是坏蛋"));
            // Words come back in the order they appear in the text, not the order of the word
            // list.
            Assert.Equal(new[] { "fool", "坏蛋" }, SensitiveWordUtils.GetSensitiveWord("fool说坏蛋"));
            // Each character of a match becomes one mask, so the two-character word turns into two
            // asterisks.
            Assert.Equal("你是**", SensitiveWordUtils.ReplaceSensitiveWord("你是坏蛋", "*"));
            Assert.Equal("fool", SensitiveWordUtils.FindFirst("a fool"));
            Assert.Null(SensitiveWordUtils.FindFirst("hello"));
        }

        [Fact]
        public void WordMatchingOnMixedText()
        {
            Assert.True(Words());
            // The containment check still matches when a digit and a space sit between the word's
            // characters, while FindFirst does not, so the two methods differ on interleaved text.
            Assert.True(SensitiveWordUtils.IsContaintSensitiveWord("坏1 蛋"));
            Assert.Null(SensitiveWordUtils.FindFirst("坏1 蛋"));
        }

        [Fact]
        public void Logging()
        {
            var log = CaptureLog(() =>
            {
                Logger.Log("plain");
                Logger.LogWarning("warn");
                Logger.LogAssert("assert");
                Logger.LogException(new InvalidOperationException("boom"));
            });
            // Logger puts two spaces before each message it passes on.
            Assert.Contains((LogType.Log, "  plain"), log);
            Assert.Contains((LogType.Warning, "  warn"), log);
            // LogAssert reaches the log as an Error, not as an Assert.
            Assert.Contains((LogType.Error, "  assert"), log);
            // Only the exception's message is checked, since the text carries more than the
            // message.
            Assert.Contains(log, l => l.type == LogType.Exception && l.text.Contains("boom"));
        }

        [Fact]
        public void LogViewShowsTheLog()
        {
            GameObject go = new GameObject("LogView");
            LogView view = go.AddComponent<LogView>();
            view.Chat = go.AddComponent<ChatView>();
            // Logged from the test thread, which CaptureLog's first frame makes the main thread,
            // so the view receives it.
            Debug.LogError("shown on screen");
            var other = new System.Threading.Thread(() => Debug.LogError("from another thread"));
            other.Start();
            // Join makes sure the other thread's log has already been raised before the view is
            // checked, so its absence is meaningful.
            other.Join();
            // Errors are shown with their stack trace appended after a StackTrace marker line.
            ChatLine line = view.Chat.DataSource.Single(l => l.Message.StartsWith("shown on screen\nStackTrace:"));
            Assert.DoesNotContain(view.Chat.DataSource, l => l.Message.StartsWith("from another thread"));
            Assert.Equal(("Error", ChatLineType.Icon), (line.UserName, line.Type));
        }

        [Fact]
        public void ConsoleProCommands()
        {
            var log = CaptureLog(() =>
            {
                ConsoleProDebug.LogToFilter("msg", "Net");
                ConsoleProDebug.Watch("hp", "10");
            });
            // The message is followed by a line holding a command in the format ConsoleProDebug
            // writes, naming the filter.
            Assert.Contains((LogType.Log, "msg\nCPAPI:{\"cmd\":\"Filter\" \"name\":\"Net\"}"), log);
            // Watch writes "name : value" on the first line.
            Assert.Contains((LogType.Log, "hp : 10\nCPAPI:{\"cmd\":\"Watch\" \"name\":\"hp\"}"), log);
        }

        [Fact]
        public void Encryption()
        {
            // In this sample each character comes out one code point higher.
            Assert.Equal("2<47", EncryptUtils.SDEn("1;36"));
            Assert.Equal("中文", EncryptUtils.SDDe(EncryptUtils.SDEn("中文")));
            File.WriteAllText(Dir + "md5.txt", "abc");
            // The file hash and the string hash agree, and both match the standard MD5 digest of
            // "abc".
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", EncryptUtils.GetFileMd5(Dir + "md5.txt"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", EncryptUtils.HashToMD5Hex("abc"));
            // A missing file gives null instead of throwing.
            Assert.Null(EncryptUtils.GetFileMd5(Dir + "none.txt"));
            // Base64 is taken over the UTF-8 bytes of the text.
            Assert.Equal("5Lit5paH", EncryptUtils.EncodeBase64("中文"));
            Assert.Equal("中文", EncryptUtils.DecodeBase64("5Lit5paH"));
        }

        [Fact]
        public void Gzip()
        {
            byte[] raw = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("gzip 数据 ", 50)));
            byte[] zipped = GzipUtils.Compress(raw);
            Assert.Equal(raw, GzipUtils.Decompress(zipped));
            Assert.Equal("你好 gzip", GzipUtils.DecompressString(GzipUtils.GZipCompressString("你好 gzip")));
        }

        [Fact]
        public void GzipRoundTripAcrossBothReaders()
        {
            byte[] raw = Encoding.UTF8.GetBytes("round trip");
            byte[] prefixed = new byte[] { 9, 9, 9 }.Concat(GzipUtils.Compress(raw)).ToArray();
            // The second argument skips that many leading bytes, here the three prefix bytes,
            // before the gzip data.
            Assert.Equal(raw, GzipUtils.Decompress(prefixed, 3));
            // The string form takes Base64 input and skips the same three bytes after decoding.
            Assert.Equal("round trip", GzipUtils.DecompressString(Convert.ToBase64String(prefixed), 3));
            // Empty input compresses to an empty array, not to an empty gzip stream.
            Assert.Empty(GzipUtils.Compress(new byte[0]));
            Assert.Equal("", GzipUtils.DecompressString(""));
        }

        [Fact]
        public void TextChecksAndParsing()
        {
            Assert.True(StringUtils.ContainChineseMark("你好，世界"));
            Assert.False(StringUtils.ContainChineseMark("hello, world"));
            Assert.True(StringUtils.ContainEmoj("hi 😀"));
            Assert.False(StringUtils.ContainEmoj("hi 你好"));
            // Pieces are split on '|' and trimmed, and only the first ':' splits key from value,
            // so "b:2:3" keeps "2:3".
            var map = StringUtils.ParseDictionary(" a : 1 |b:2:3|");
            Assert.Equal(new Dictionary<string, string> { { "a", "1" }, { "b", "2:3" } }, map);
            // a blank piece after the last separator is passed over
            Assert.Equal(new Dictionary<string, string> { { "a", "1" } }, StringUtils.ParseDictionary("a:1| "));
        }

        [Fact]
        public void Dates()
        {
            DateTime noon = new DateTime(2024, 1, 3, 12, 0, 0);
            // The noon value is a Wednesday, used below for the weekday check.
            long stamp = (long)DateUtils.DateToUnixStamp(noon);
            Assert.Equal(noon, DateUtils.UnixStampToDate(stamp));
            Assert.Equal((int)DayOfWeek.Wednesday, DateUtils.GetCurDayOfWeek(stamp));
            // 150 seconds give 2: the span is counted in whole minutes with the remainder dropped.
            Assert.Equal(2, DateUtils.GetDuringTime(stamp, stamp + 150));
        }

        [Fact]
        public void DateEdges()
        {
            // Times before the Unix epoch give 0 rather than a negative stamp.
            Assert.Equal(0, DateUtils.DateToUnixStamp(new DateTime(1960, 1, 1)));
            DateTime wednesday = new DateTime(2024, 1, 3, 8, 0, 0);
            // Results are whole days in minutes (1440 a day) from Wednesday: Friday (5) is 2 days
            // ahead, while Wednesday (3) and Monday (1) wrap to the next week at 7 and 5 days.
            Assert.Equal(7 * 1440, DateUtils.GetWeekUpOfDate(wednesday, 3, 1));
            Assert.Equal(2 * 1440, DateUtils.GetWeekUpOfDate(wednesday, 5, 0));
            Assert.Equal(5 * 1440, DateUtils.GetWeekUpOfDate(wednesday, 1, 1));
            Assert.Equal(1, DateUtils.GetDuringTime(0, 119));
        }

        [Fact]
        public void LocalFile()
        {
            FileUtils.SaveLocalFile("utils_test/", "note.txt", "first");
            // The second save overwrites the first rather than appending.
            FileUtils.SaveLocalFile("utils_test/", "note.txt", "second");
            Assert.Equal("second", FileUtils.ReadLocalFile("utils_test/", "note.txt"));
            Assert.True(File.Exists(AppConst.DataPath + "utils_test/note.txt"));
            // A missing file reads as an empty string, not null.
            Assert.Equal("", FileUtils.ReadLocalFile("utils_test/", "none.txt"));
        }

        [Fact]
        public void LocalIpAndReachability()
        {
            string ip = NetUtils.GetCurIp();
            // An empty string is allowed for a host with no usable address.
            Assert.True(ip == "" || IPAddress.TryParse(ip, out _));
            Assert.Equal(Application.internetReachability, NetUtils.GetCurNetReachability());
        }

        [Fact]
        public void Clipboard()
        {
            ClipboardHelper.Copy("copied text");
            Assert.Equal("copied text", GUIUtility.systemCopyBuffer);
        }

        [Fact]
        public void BrowserBridge()
        {
            CustomBrowser browser = new GameObject("Browser").AddComponent<CustomBrowser>();
            string got = null;
            browser.RegisterFunc("onPay", json => got = json);
            browser.PageCall("onPay", "[\"ok\", 1]");
            // Spaces are removed before comparing, so only the content of the JSON handed to the
            // handler is checked, not its spacing.
            Assert.Equal("[\"ok\",1]", got.Replace(" ", ""));
        }

        [Fact]
        public void FightRandomList()
        {
            // The list is comma-separated, 1000 numbers from 0 to 99999, and the same seed always
            // gives the same list.
            string[] list = RandomHelper.GetFightRange(42).Split(',');
            Assert.Equal(1000, list.Length);
            Assert.All(list, s => Assert.InRange(int.Parse(s), 0, 99999));
            Assert.Equal(RandomHelper.GetFightRange(42), RandomHelper.GetFightRange(42));
        }

        [Fact]
        public void BundleNames()
        {
            // Both kinds of separator become '_', the result is lower-cased and ".content" is
            // added.
            Assert.Equal("ui_main_icon.content", PathUtils.PathToBundleName("UI\\Main/Icon"));
            Assert.Null(PathUtils.PathToBundleName(""));
        }

        /// <summary>
        /// Records each call made through IResourceMgr as the method name followed by its
        /// arguments, and returns null for every call.
        /// </summary>
        public class ResourceProbe : DispatchProxy
        {
            /// <summary>
            /// Static, so the list outlives a single test.
            /// </summary>
            public static readonly List<string> Calls = new List<string>();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls.Add(method.Name + " " + string.Join(" ", args));
                return null;
            }
        }

        [Fact]
        public void RefCounterReleasesItsAsset()
        {
            FieldInfo field = typeof(AppMgr).GetField("_ResourceMgr", BindingFlags.Static | BindingFlags.NonPublic);
            object old = field.GetValue(null);
            // AppMgr's private resource manager is swapped for the recording proxy; the finally
            // block puts the old one back even when an assertion fails.
            field.SetValue(null, DispatchProxy.Create<IResourceMgr, ResourceProbe>());
            try
            {
                GameObject go = new GameObject("Icon");
                go.AddComponent<RefCounter>().SetFilePath("ui/icon.png");
                UnityEngine.Object.Destroy(go);
                // The release happens only once frames run, so frames are driven until the first
                // call is recorded.
                NetTests.RunFrames(() => ResourceProbe.Calls.Count > 0, 1);
                // One release of the stored path, with a count of 1, is the only call expected.
                Assert.Equal(new[] { "UnloadAsset ui/icon.png 1" }, ResourceProbe.Calls);
            }
            finally
            {
                field.SetValue(null, old);
            }
        }

        [Fact]
        public void NumberTweenAndRolloffMap()
        {
            List<float> values = new List<float>();
            bool done = false;
            // Tweens from 0 to 10 over 0.2 seconds, passing each value to the callback, then calls
            // the completion action.
            ToolsUtil.DOTweenToByFloat(v => { values.Add(v); return true; }, 0, 10, 0.2f, () => done = true);
            Assert.True(NetTests.RunFrames(() => done, 3));
            // The last value must equal 10 to three decimal places.
            Assert.Equal(10, values.Last(), 3);
            Assert.Equal(AudioRolloffMode.Linear, ToolsUtil.GetAudioRolloffModeType(1));
            Assert.Equal(AudioRolloffMode.Custom, ToolsUtil.GetAudioRolloffModeType(2));
        }

        public class Probe : Singleton<Probe> { }

        [Fact]
        public void PoolsAndSingletons()
        {
            // Each pool is created with an argument of 2.
            ObjectPool<StringBuilder> pool = new ObjectPool<StringBuilder>(2);
            StringBuilder sb = pool.GetObject();
            Assert.Equal(1, pool.Count);
            pool.Store(sb);
            // A stored object is handed out again on the next GetObject.
            Assert.Same(sb, pool.GetObject());
            Assert.Same(Probe.Instance, Probe.Instance);
            // The singleton lives on a GameObject named "(singleton) " plus the type's full name,
            // nested '+' included.
            Assert.Equal("(singleton) AlroZa.Tests.UtilsTests+Probe", Probe.Instance.gameObject.name);
            StringBuilder cached = StringBuilderCache.Acquire();
            cached.Append("x");
            Assert.Equal("x", StringBuilderCache.GetStringAndRelease(cached));
        }
    }
}
