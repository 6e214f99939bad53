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
            gameInitViewShown = GameObject.Find("GameInitView(Clone)") != null;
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
        Assert.Equal(0, AlroZaHost.Program.Main(new[] { "--persistent", persistent, "--frames", "150" }));
        Assert.Empty(errors);
        Assert.Contains(logs, l => l.Contains("Main.lua: Main PC_0 Ver:"));
        Assert.True(gameInitViewShown);
        Assert.Null(GameObject.Find("GameInitView(Clone)"));
        Assert.True(quitRaised);
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void DataFolderOfOnesOwn_RunsItsLuaJobsFromTheStart()
    {
        string source = typeof(AlroZaHost.Program).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .First(a => a.Key == "StreamingAssetsSource").Value;
        Application.logMessageReceived += OnLog;
        // The Host gives the focus at start, as Unity does.
        bool focused = false;
        AppBehaviour.AddAppFocusListener(focus => focused = focus);
        AlroZaHost.Program.Main(new[] { "--data", Path.Combine(source, "..", "Examples", "lua-jobs"), "--persistent", persistent, "--frames", "60" });
        Assert.Empty(errors);
        Assert.True(focused);
        Assert.Contains(logs, l => l.EndsWith("jobs: words true, a ******* here, 坏蛋"));
        Assert.Contains(logs, l => l.EndsWith("jobs: timer tick 3"));
        Assert.DoesNotContain(logs, l => l.EndsWith("jobs: timer tick 4"));
        Assert.Contains(logs, l => l.EndsWith("jobs: tween done at 10"));
        Assert.True(File.Exists("jobs-screen.png"));
        File.Delete("jobs-screen.png");
    }
}
