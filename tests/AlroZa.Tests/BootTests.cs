/*
 * Runs the host's Main in process with command-line arguments and judges each run by what reaches
 * Application.logMessageReceived. OnLog keeps every message and copies Error and Exception
 * messages to errors. At the Main.lua init line it notes whether the init view exists and hooks
 * AppQuit, so quitRaised can turn true only after that line. Each test hooks OnLog before calling
 * Main; Dispose unhooks it, resets Engine and deletes the per-test folder. The net test first
 * starts local socket and HTTP servers and builds a data folder whose Settings.lua points at their
 * ports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The start as the Host runs it: packed StreamingAssets, hot-update check against the served data, Lua, quit.
[Collection("Engine")]
public class BootTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own folder under the temp
    /// path.
    /// </summary>
    readonly string persistent = Path.Combine(Path.GetTempPath(), "boot-" + Guid.NewGuid().ToString("N"));
    readonly List<string> logs = new List<string>();
    readonly List<string> errors = new List<string>();
    bool gameInitViewShown, quitRaised;

    void OnLog(string message, string stack, LogType type)
    {
        logs.Add(message);
        if (type == LogType.Error || type == LogType.Exception)
        {
            errors.Add(message);
        }
        if (message.Contains("Main.lua: game inited"))
        {
            // Checked at the moment the line arrives, because by the end of Main the view must be
            // gone, as asserted below.
            gameInitViewShown = GameObject.Find("GameInitView(Clone)") != null;
            // Subscribing only after the Lua init line means only an AppQuit raised later can set
            // quitRaised.
            AppMgr.EventManager.AddListener(SimpleEventType.AppQuit, e => quitRaised = true);
        }
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        Engine.Reset();
        Directory.Delete(persistent, true);
    }

    [Fact]
    public void Boot_RunsMainLua_ViewGoes_QuitDisposes()
    {
        Application.logMessageReceived += OnLog;
        // Main returns its exit code, and 0 is expected for a run given --frames 150.
        Assert.Equal(0, AlroZaHost.Program.Main(new[] { "--persistent", persistent, "--frames", "150" }));
        Assert.Empty(errors);
        Assert.Contains(logs, l => l.Contains("Main.lua: Main PC_0 Ver:"));
        Assert.True(gameInitViewShown);
        Assert.Null(GameObject.Find("GameInitView(Clone)"));
        Assert.True(quitRaised);
        Assert.True(Engine.QuitRequested);
    }

    static string Example(string name)
    {
        // First throws if the host assembly carries no StreamingAssetsSource metadata.
        string source = typeof(AlroZaHost.Program).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .First(a => a.Key == "StreamingAssetsSource").Value;
        // With a source of /repo/StreamingAssets and name lua-jobs, this resolves to
        // /repo/Examples/lua-jobs.
        return Path.GetFullPath(Path.Combine(source, "..", "Examples", name));
    }

    [Fact]
    public void DataFolderOfOnesOwn_RunsItsLuaJobsFromTheStart()
    {
        Application.logMessageReceived += OnLog;
        // The Host gives the focus at start, as Unity does.
        bool focused = false;
        // Keeps only the last value passed, so true means the last report the host made was focus.
        AppBehaviour.AddAppFocusListener(focus => focused = focus);
        AlroZaHost.Program.Main(new[] { "--data", Example("lua-jobs"), "--persistent", persistent, "--frames", "60" });
        Assert.Empty(errors);
        Assert.True(focused);
        Assert.Contains(logs, l => l.EndsWith("jobs: words true, a ******* here, 坏蛋"));
        // Tick 3 must appear and tick 4 must not within the 60 frames given.
        Assert.Contains(logs, l => l.EndsWith("jobs: timer tick 3"));
        Assert.DoesNotContain(logs, l => l.EndsWith("jobs: timer tick 4"));
        Assert.Contains(logs, l => l.EndsWith("jobs: tween done at 10"));
        // The screenshot lands in the current working directory, so the test removes it after
        // checking.
        Assert.True(File.Exists("jobs-screen.png"));
        File.Delete("jobs-screen.png");
    }

    // The lua-net example with its settings pointed at this test's servers.
    [Fact]
    public void NetExample_RunsSocketHttpSdkAndWordJobsFromTheStart()
    {
        using var socket = new Stubs.GameSocketServer();
        using var http = new Stubs.AnalyticsServer();
        // The data folder is built under persistent, while the run itself gets a separate
        // persistent subfolder named run.
        string example = Example("lua-net"), data = Path.Combine(persistent, "data");
        // Only Main.lua and IllegalBit.iws are copied from the example; Settings.lua is generated
        // below instead.
        foreach (string file in new[] { "lua/lua.content/Main.lua.bytes", "IllegalBit.iws" })
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(data, file)));
            File.Copy(Path.Combine(example, file), Path.Combine(data, file));
        }
        // Settings is a Lua table literal. The words path sits in a [[ ]] long string, where Lua
        // processes no escapes, so Windows backslashes survive. closedPort comes from
        // FileServer.FreePort, and no server is started on it here.
        File.WriteAllText(Path.Combine(data, "lua/lua.content/Settings.lua.bytes"), "return { socketPort = " + socket.Port + ", httpPort = "
            + new Uri(http.Url).Port + ", closedPort = " + Stubs.FileServer.FreePort() + ", words = [[" + Path.Combine(example, "words.txt") + "]] }");
        Application.logMessageReceived += OnLog;
        AlroZaHost.Program.Main(new[] { "--data", data, "--persistent", Path.Combine(persistent, "run"), "--frames", "90" });
        Assert.Empty(errors);
        foreach (string line in new[] { "socket got cmd 3001: hello", "socket got cmd 3002: world", "socket 1 disconnected: done",
            "socket 2 disconnected: NetworkError", "http true {\"code\":0}", "sdk version 36, channel 0 PC", "sdk pay asked", "words 2: fool, 坏蛋" })
        {
            // Each expected line must end some logged message, after the net: prefix.
            Assert.Contains(logs, l => l.EndsWith("net: " + line));
        }
        // No sdk answer line may be logged during the 90 frames.
        Assert.DoesNotContain(logs, l => l.Contains("net: sdk answer"));
    }
}
