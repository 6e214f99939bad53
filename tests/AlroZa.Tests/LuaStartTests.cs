/*
 * Boots the game host end to end on a temporary data folder whose Main.lua each test writes, then
 * checks what the Lua side logged. Lua reports through log(), which OnLog collects into said, and
 * hands work to C# through ask(), whose name OnLog looks up in asks and queues in pending. Outside
 * drains that queue at the start of the next frame, and the Prelude's Update runs one entry of
 * steps per frame, so each test is a script of frames. A test fills asks before calling Boot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SDK;
using UnityEngine;
using Xunit;

// The start's jobs that go through Lua: the Host boots the start data with the test's own Main.lua, which logs
// what it sees ("lua: ...") and asks the test for the outside's part ("ask: ...", done at the next frame's start).
[Collection("Engine")]
public class LuaStartTests : IDisposable
{
    /// <summary>
    /// log and ask only write to the Unity log with a marker that OnLog searches for; Update
    /// removes and runs the first entry of steps each frame, so consecutive steps run in
    /// consecutive frames and an empty table does nothing.
    /// </summary>
    const string Prelude = @"
function log(s) Logger.Log('lua: ' .. tostring(s)) end
function ask(s) Logger.Log('ask: ' .. s) end
steps = {}
function Update() local step = table.remove(steps, 1) if step then step() end end
";
    /// <summary>
    /// Static because the nested Outside component has no reference to the test instance; Dispose
    /// clears it so an ask queued but never run cannot reach the next test.
    /// </summary>
    static readonly Queue<Action> pending = new Queue<Action>();
    readonly string root = Path.Combine(Path.GetTempPath(), "luastart-" + Guid.NewGuid().ToString("N"));
    readonly List<string> said = new List<string>(), errors = new List<string>();
    /// <summary>
    /// Keyed by the exact text after 'ask: '; an ask with no entry makes the indexer throw inside
    /// the log callback.
    /// </summary>
    readonly Dictionary<string, Action> asks = new Dictionary<string, Action>();

    // Created before the boot object, so its Update runs first in each frame.
    class Outside : MonoBehaviour
    {
        void Update()
        {
            while (pending.Count > 0)
            {
                pending.Dequeue()();
            }
        }
    }

    void OnLog(string message, string stack, LogType type)
    {
        // Error and Exception messages fail the test through Boot's Assert.Empty, except those
        // containing lowMemory.
        if ((type == LogType.Error || type == LogType.Exception) && !message.Contains("lowMemory"))
        {
            errors.Add(message);
        }
        // IndexOf finds the marker after any text the log line carries before it; i + 5 skips the
        // five-character marker, and both markers have that length.
        int i = message.IndexOf("lua: ");
        if (i >= 0)
        {
            said.Add(message.Substring(i + 5));
        }
        i = message.IndexOf("ask: ");
        if (i >= 0)
        {
            // Only queued here; Outside.Update runs it at the start of the next frame.
            pending.Enqueue(asks[message.Substring(i + 5)]);
        }
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        pending.Clear();
        Engine.Reset();
        Directory.Delete(root, true);
    }

    // Runs the Host on the start data with this Main.lua (and other scripts) laid over it, until Lua quits.
    void Boot(string main, params (string name, string text)[] scripts)
    {
        string dir = Directory.CreateDirectory(Path.Combine(root, "data", "lua", "lua.content")).FullName;
        // Main.lua is appended after the extra scripts and always has the Prelude ahead of the
        // test's code.
        foreach (var (name, text) in scripts.Append(("Main.lua", Prelude + main)))
        {
            File.WriteAllText(Path.Combine(dir, name + ".bytes"), text);
        }
        new GameObject("Outside").AddComponent<Outside>();
        Application.logMessageReceived += OnLog;
        // A nonzero exit code or any collected error fails the test.
        Assert.Equal(0, AlroZaHost.Program.Main(new[] { "--data", Path.Combine(root, "data"), "--persistent", Path.Combine(root, "persistent"), "--frames", "600" }));
        Assert.Empty(errors);
    }

    [Fact]
    public void AppMgr_InfoEventsAndGcFromLua()
    {
        asks["listen"] = () =>
        {
            AppMgr.EventManager.AddListener(SimpleEventType.OnGameInited, e => said.Add("event inited"));
            AppMgr.EventManager.AddListener(SimpleEventType.AppQuit, e => said.Add("event quit"));
        };
        asks["lowmemory"] = Engine.LowMemory;
        // collectgarbage('stop') halts automatic collection and weak holds weak values, so weak[n]
        // only becomes nil on a forced collection: AppMgr.GCTest in step 2, and the
        // Engine.LowMemory ask from step 3, which runs before step 4 logs weak[2].
        Boot(@"
local weak = setmetatable({}, { __mode = 'v' })
function Main()
    log(AppMgr.GetChannelInfo()) log(AppMgr.GetVersionInfo()) log(AppMgr.GetLocalVersion()) log(AppMgr.GetHotfixUrl())
    ask('listen')
end
steps = {
    function() AppMgr.OnGameInited() log('after inited') end,
    function() collectgarbage('stop') weak[1] = {} AppMgr.GCTest() log(weak[1]) end,
    function() collectgarbage('stop') weak[2] = {} ask('lowmemory') end,
    function() log(weak[2]) AppMgr.Quit() log('quitting') end,
}");
        var sdk = SDKWrapper.Instance;
        Assert.StartsWith("http://127.0.0.1", HotfixHelper.HotFixUrl);
        // The order shows the OnGameInited listener running before that call returns, while the
        // AppQuit listener runs only after the step that called Quit has logged 'quitting'.
        Assert.Equal(new[] { sdk.ChannelName + "_" + sdk.Channel, "Ver:" + sdk.GetAppVersion + "_1", "1", HotfixHelper.HotFixUrl,
            "event inited", "after inited", "nil", "nil", "quitting", "event quit" }, said);
    }

    [Fact]
    public void AppBehaviour_ListenersCoroutinesAndUpdateActionsFromLua()
    {
        asks["os"] = () =>
        {
            Input.keysDown.Add(KeyCode.Escape);
            Engine.ApplicationFocus(false);
            Engine.ApplicationPause(true);
        };
        // 'frames 1' twice shows tick ran once before step 1 unbound it and never after. Of the
        // two coroutines, the stopped one never logs, and the other logs only after 'started'. The
        // second os ask logs nothing because step 1 removed the listeners.
        Boot(@"
local frames = 0
local function esc() log('escape') end
local function focus(f) log('focus ' .. tostring(f)) end
local function pause(p) log('pause ' .. tostring(p)) end
local function tick() frames = frames + 1 end
local function texture() return nil end
function Main()
    AppBehaviour.AddEscapeKeyDownListener(esc)
    AppBehaviour.AddAppFocusListener(focus)
    AppBehaviour.AddAppPauseListener(pause)
    AppBehaviour.AddQuitAppListener(function() log('quit') end)
    AppBehaviour.BindUpdateAction(tick)
    AppBehaviour.SetCoverScene(true)
    log('cover ' .. tostring(AppBehaviour.Instance.m_CoverGameObject ~= nil))
    ask('os')
end
steps = {
    function()
        AppBehaviour.RemoveEscapeKeyDownListener(esc)
        AppBehaviour.RemoveAppFocusListener(focus)
        AppBehaviour.RemoveAppPauseListenerr(pause)
        AppBehaviour.UnbindUpdateAction(tick)
        log('frames ' .. frames)
        ask('os')
    end,
    function()
        log('frames ' .. frames)
        AppBehaviour.StartCorotuneGlobal(CameraUtil.WaitForEndOfFrameFun(texture, function(t) log('end of frame') end))
        local dropped = AppBehaviour.StartCorotuneGlobal(CameraUtil.WaitForEndOfFrameFun(texture, function(t) log('dropped') end))
        AppBehaviour.StopCorotuneGlobal(dropped)
        log('started')
    end,
    function() AppMgr.Quit() end,
}");
        Assert.NotNull(GameObject.Find("Cover"));
        Assert.Equal(new[] { "cover true", "focus false", "pause true", "escape", "frames 1", "frames 1", "started", "end of frame", "quit" }, said);
    }

    [Fact]
    public void SdkUtils_NativeAnswersReachLuaCallbacks()
    {
        var png = new Texture2D(2, 2, TextureFormat.RGBA32, false).EncodeToPNG();
        asks["native"] = () =>
        {
            var go = GameObject.Find("SDKCallBack");
            go.SendMessage("OnSDKInit", "1");
            go.SendMessage("OnSDKLoginSuccess", "userid:7,token:t");
            go.SendMessage("OnPasteboardCB", "clip");
            go.SendMessage("PickImageCallBack_Base64", "Cancel");
            go.SendMessage("PickImageCallBack_Base64", Convert.ToBase64String(png));
        };
        Boot(@"
function Main()
    SdkUtils.InitSdkSystem()
    log(SdkUtils.IsInit) log(SdkUtils.getWrapper() ~= nil)
    SdkUtils.SetSdkCallbackHandler(function(method, msg) log(method .. ' ' .. msg) end)
    SdkUtils.SetPasteboardHandler(function(text) log('paste ' .. text) end)
    SdkUtils.SetOpenPhotoLibrary(function(tex) log('photo ' .. tostring(tex ~= nil)) end)
    ask('native')
end
steps = { function() log(SdkUtils.IsInit) AppMgr.Quit() end }");
        // IsInit is false right after InitSdkSystem and true only after the OnSDKInit message,
        // which reaches the Lua handler as OnSDKActionResult with a JSON body; the 'Cancel' pick
        // gives no callback.
        Assert.Equal(new[] { "false", "true", "OnSDKActionResult {\"action\":\"0\",\"result\":\"1\"}",
            "OnSDKLoginSuccess userid:7,token:t", "paste clip", "photo true", "true" }, said);
    }

    [Fact]
    public void ScriptManager_RunsLuaFromCSharp()
    {
        asks["run"] = () =>
        {
            IScriptMgr lua = AppMgr.ScriptManager;
            lua.DoFile("Other.lua");
            lua.CallFunction("Add", 2, 3);
            // An unknown name through CallFunction adds nothing to said, whereas DoGlobalFun
            // throws on one.
            lua.CallFunction("Missing");
            lua.DoGlobalFun("Hello");
            lua.DoGlobalFunOneParam("Echo", "x");
            Assert.Throws<NullReferenceException>(() => lua.DoGlobalFun("Missing"));
            // The Lua global Log defined in Main.lua checks the logged text against its pattern,
            // so the expected 'true' needs a match.
            AppMgr.PrintLua();
            // the reloaded script bundles still serve the scripts
            lua.Reload();
            lua.DoFile("Other.lua");
        };
        Boot(@"
function Hello() log('hello') end
function Echo(s) log('echo ' .. s) end
function Log(s) log(s:match('^kkkkkk1 : [%d.]+$') ~= nil) end
function Main() ask('run') end
steps = { function() AppMgr.Quit() end }", ("Other.lua", "function Add(a, b) log('add ' .. (a + b)) end log('other loaded')"));
        Assert.Equal(new[] { "other loaded", "add 5", "hello", "echo x", "true", "other loaded" }, said);
    }
}
