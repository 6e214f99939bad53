/*
 * Starts the game's LuaMgr in debug mode on a temporary Main.lua and calls that script's functions
 * from C#, checking values that cross the binding in both directions. The constructor resets the
 * engine and GameEntry, adds a disabled AppBehaviour and a TimerComponent, points LuaConst.luaDir
 * at the script and pulls the private LuaState out by reflection. Dispose stops the engine and
 * restores both changed globals. Call is the single path into Lua.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AlroZa;
using LuaInterface;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

// Lua scripts calling the game's C# through its wraps, in the Lua state the game's LuaMgr starts.
[Collection("Engine")]
public class LuaTests : IDisposable
{
    const string Script = @"
function Main() main = true end
function Static(msg)
    Logger.Log(msg)
    return main, ToolsUtil.GetAudioRolloffModeType(2), ToolsUtil.GetAudioRolloffModeType(0)
end
function Ctor()
    local f = BlockDistortionFeature.New()
    return f, f.settings, BlockDistortionFeature.New()
end
function Instance(js, handle, a, b)
    js.Radius = 80
    js.invalidRadius = js.Radius / 4
    js.handle = handle
    js.dirImg = {}
    js:InitHandlePos()
    b.settings = a.settings
    return js.Radius, js.handle
end
function Release(js) js:SetActive(false) end
function Enum()
    local S = UnityEngine.AI.NavMeshPathStatus
    return S.PathPartial, S.IntToEnum(2), S.IntToEnum(1) == S.PathPartial
end
function Delegates()
    ticks = 0
    AlroZa.GameEntry.Timer:AddTimer(0, 0, 2, function() ticks = ticks + 1 end)
    AppBehaviour.AddAppFocusListener(function(f) focus = f end)
end
function Read() return ticks, focus end
function Json(s)
    local cjson = require 'cjson'
    local t = cjson.decode(s)
    return cjson.encode({ n = t.n + 1 }), t.a[2], cjson.encode(t.a), require('cjson.safe').decode('{bad')
end
function Lpeg(s)
    local lpeg = require 'lpeg'
    local num = lpeg.R('09') ^ 1 / tonumber
    local t = lpeg.Ct(num * (',' * num) ^ 0):match(s)
    return #t, t[1] + t[2] + t[3], (lpeg.P('x') * -1):match('xy')
end
function Bad(js)
    local ok1, e1 = pcall(function() js.Radius = 'far' end)
    local ok2, e2 = pcall(AppBehaviour.GetRenderPipelineAsset, 0)
    return ok1, e1, ok2, e2, ToolsUtil.GetAudioRolloffModeType(1)
end
";
    /// <summary>
    /// Ends in a slash because the constructor builds the Main.lua path by plain concatenation.
    /// </summary>
    readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "lua-" + Guid.NewGuid().ToString("N"))).FullName + "/";
    /// <summary>
    /// Saved so Dispose can put back statics that other tests share.
    /// </summary>
    readonly string oldDir = LuaConst.luaDir;
    readonly bool oldDebug = AppConst.DebugMode;
    readonly LuaMgr mgr = new LuaMgr();
    readonly LuaState state;

    public LuaTests()
    {
        Engine.Reset();
        GameEntry.Shutdown();
        var app = new GameObject("App");
        app.AddComponent<AppBehaviour>().enabled = false;
        app.AddComponent<TimerComponent>();
        File.WriteAllText(dir + "Main.lua", Script);
        // Debug mode: LuaMgr reads loose scripts from LuaConst.luaDir and runs Main.lua.
        LuaConst.luaDir = dir;
        AppConst.DebugMode = true;
        mgr.StartScriptEngine();
        state = (LuaState)typeof(LuaMgr).GetField("_luaState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mgr);
    }

    public void Dispose()
    {
        mgr.StopScriptEngine();
        LuaConst.luaDir = oldDir;
        AppConst.DebugMode = oldDebug;
        GameEntry.Shutdown();
        Engine.Reset();
        Directory.Delete(dir, true);
    }

    // Calls the Lua global fn and reads its first n results.
    object[] Call(string fn, int n, params object[] args)
    {
        // Each CheckObject reads the next result in order after PCall; Lua numbers arrive as
        // double and nil as null.
        LuaFunction f = state.GetFunction(fn);
        f.BeginPCall();
        foreach (object a in args)
        {
            f.Push(a);
        }
        f.PCall();
        var r = new object[n];
        for (int i = 0; i < n; i++)
        {
            r[i] = f.CheckObject(typeof(object));
        }
        f.EndPCall();
        f.Dispose();
        return r;
    }

    [Fact]
    public void StaticFunctions()
    {
        var log = new List<string>();
        Application.LogCallback cb = (text, stack, type) => log.Add(text);
        Application.logMessageReceived += cb;
        try
        {
            var r = Call("Static", 3, "hello from lua");
            // Rolloff 2 maps to Custom and 0 to Logarithmic; main is true because LuaMgr ran Main
            // when the engine started.
            Assert.Equal(new object[] { true, AudioRolloffMode.Custom, AudioRolloffMode.Logarithmic }, r);
        }
        finally
        {
            Application.logMessageReceived -= cb;
        }
        // The captured text has two leading spaces added on the logging path.
        Assert.Contains("  hello from lua", log);
    }

    [Fact]
    public void Constructor()
    {
        var r = Call("Ctor", 3);
        var f = Assert.IsType<BlockDistortionFeature>(r[0]);
        // settings comes back as the same C# object, and each New builds a separate feature.
        Assert.Same(f.settings, r[1]);
        Assert.NotSame(f, Assert.IsType<BlockDistortionFeature>(r[2]));
    }

    [Fact]
    public void InstanceMethodsAndProperties()
    {
        var js = new GameObject("Joy").AddComponent<JoyStick>();
        var handle = new GameObject("Handle").transform;
        handle.position = new Vector3(5, 6, 0);
        BlockDistortionFeature a = new BlockDistortionFeature(), b = new BlockDistortionFeature();
        var r = Call("Instance", 2, js, handle, a, b);
        // Radius reads back from Lua as the double 80.0; invalidRadius is 80 / 4 = 20.
        Assert.Equal(new object[] { 80.0, handle }, r);
        Assert.Equal(80f, js.Radius);
        Assert.Equal(20f, js.invalidRadius);
        Assert.Same(handle, js.handle);
        Assert.Same(a.settings, b.settings);
        handle.position = new Vector3(50, 50, 0);
        // The test expects SetActive(false) to put the handle back at (5, 6, 0), where it stood
        // when InitHandlePos ran, despite the move to (50, 50).
        Call("Release", 0, js);
        Assert.Equal(new Vector3(5, 6, 0), handle.position);
    }

    [Fact]
    public void EnumValues()
    {
        // IntToEnum(2) gives PathInvalid, and IntToEnum(1) compares equal to the PathPartial
        // field.
        Assert.Equal(new object[] { NavMeshPathStatus.PathPartial, NavMeshPathStatus.PathInvalid, true }, Call("Enum", 3));
    }

    [Fact]
    public void LuaFunctionsAsDelegatesCalledByCSharp()
    {
        Call("Delegates", 0);
        // Before any frame the timer has not fired and focus is still nil.
        Assert.Equal(new object[] { 0.0, null }, Call("Read", 2));
        for (int i = 0; i < 3; i++)
        {
            Engine.Frame();
        }
        Engine.ApplicationFocus(false);
        // Three frames give two ticks, and the focus listener hears false although AppBehaviour is
        // disabled.
        Assert.Equal(new object[] { 2.0, false }, Call("Read", 2));
    }

    [Fact]
    public void Cjson()
    {
        // n 41 comes back encoded as 42, a[2] is 'x' by Lua's 1-based index, and cjson.safe
        // returns nil for bad input instead of raising.
        var r = Call("Json", 4, "{\"n\":41,\"a\":[1,\"x\",true]}");
        Assert.Equal(new object[] { "{\"n\":42}", "x", "[1,\"x\",true]", null }, r);
    }

    [Fact]
    public void Lpeg()
    {
        // Three captures sum to 10 + 20 + 12 = 42; P('x') * -1 demands end of input, so 'xy' fails
        // and gives nil.
        Assert.Equal(new object[] { 3.0, 42.0, null }, Call("Lpeg", 3, "10,20,12"));
    }

    [Fact]
    public void WrongArgumentGivesLuaErrorThatPcallCatches()
    {
        var js = new GameObject("Joy").AddComponent<JoyStick>();
        var r = Call("Bad", 5, js);
        // A string for Radius is rejected as argument 2, so Radius keeps the fresh component's
        // 170; an exception inside C# reaches Lua as an error ending in its message, and the state
        // still answers the later calls.
        Assert.Equal(false, r[0]);
        Assert.Contains("bad argument #2 (number expected, got string)", (string)r[1]);
        Assert.Equal(170f, js.Radius);
        Assert.Equal(false, r[2]);
        Assert.EndsWith(new NullReferenceException().Message, (string)r[3]);
        Assert.Equal(AudioRolloffMode.Linear, r[4]);
        Assert.Equal(new object[] { NavMeshPathStatus.PathPartial }, Call("Enum", 1));
    }
}
