/*
 * Each test builds the bundle world with FrameworkTests.World in its own temporary directory and a
 * Lua state with LuaUiTests.StartLua, scripts the calls with DoString and reads Lua globals back
 * through Eval. Asynchronous results are awaited by Run, which takes either a Lua condition string
 * or a C# predicate and steps Engine frames until it holds. Several tests start local servers for
 * files, sockets or analytics posts, and use UtilsTests helpers to load the word list and capture
 * log output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using AlroZa;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The resource, entity, web, net, word-filter, logging and SDK jobs run from Lua through their wraps, in a Lua state made as LuaMgr makes it.
[Collection("Engine")]
public class LuaJobsTests : IDisposable
{
    /// <summary>
    /// Binding flags for the private instance fields set by reflection below.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    readonly string dir = Path.Combine(Path.GetTempPath(), "luajobs-" + Guid.NewGuid().ToString("N"));
    readonly LuaState lua;

    public LuaJobsTests()
    {
        // The returned manager is not kept; Lua reaches it through AppMgr.ResourceMgr.
        FrameworkTests.World(dir);
        lua = LuaUiTests.StartLua();
    }

    public void Dispose()
    {
        // The Lua state is disposed before the engine is reset and the directory is deleted.
        lua.Dispose();
        Engine.Reset();
        Directory.Delete(dir, true);
    }

    // Numbers come back as double, userdata as the C# object.
    object Eval(string expr)
    {
        // Redefines the global __eval on every call; Eval("calls") runs "function __eval() return
        // calls end" and returns its result.
        lua.DoString("function __eval() return " + expr + " end");
        LuaFunction f = lua.GetFunction("__eval");
        // The begin, call, read, end order is kept for every call, and the function is disposed
        // afterwards.
        f.BeginPCall();
        f.PCall();
        object o = f.CheckObject(typeof(object));
        f.EndPCall();
        f.Dispose();
        return o;
    }

    void Run(string until)
    {
        // "not not (...)" turns any Lua value into a boolean: nil and false give false, anything
        // else (0 included) gives true, so Run("answered") waits until that global is set.
        Run(() => (bool)Eval("not not (" + until + ")"));
    }

    static void Run(Func<bool> until)
    {
        // Same loop as FrameworkTests.Run: up to 500 frames with a 2 ms sleep after each, then a
        // final check.
        for (int i = 0; i < 500 && !until(); i++)
        {
            Engine.Frame();
            Thread.Sleep(2);
        }
        Assert.True(until());
    }

    [Fact]
    public void AssetBundleMgrLoadsAndUnloadsFromLua()
    {
        // Each callback stores its result in a global, which the Run below polls.
        lua.DoString(@"
            mgr = AppMgr.ResourceMgr
            mgr:LoadAsset('Prefabs/Hero', function(o) hero = o end)
            mgr:LoadSpriteAsset('UI/Icon', function(s) icon = s end)
            mgr:LoadSpriteInAtlas('star', 'atlas', function(o) star = o end)
            mgr:LoadAssetBundle('prefabs_box', function() box = true end)
            mgr:LoadSceneBundle('Scenes/Town', function() town = true end)");
        Run("hero ~= nil and icon ~= nil and star ~= nil and box and town");
        Assert.Equal("Hero", ((GameObject)Eval("hero")).name);
        Assert.IsType<Sprite>(Eval("star"));
        // The immediate sprite load gives the same object the async load delivered.
        Assert.Same(Eval("icon"), Eval("mgr:LoadSpriteAssetImmediately('UI/Icon')"));
        Assert.Equal("Box", ((GameObject)Eval("mgr:LoadAssetImmediately('Prefabs/Box')")).name);

        // Every load is matched by a release: Box was taken as an asset and as a bundle, and the
        // icon twice, so its release passes a count of 2; after this all six bundles, common
        // included, are out of the cache.
        lua.DoString(@"
            mgr:UnloadAsset('Prefabs/Hero', 1) mgr:UnloadAsset('Prefabs/Box', 1) mgr:UnloadAssetBundle('prefabs_box', 1)
            mgr:UnloadSpriteAsset('UI/Icon', 2) mgr:UnloadAssetBundle('atlas', 1) mgr:UnloadSceneBundle('Scenes/Town', 1)");
        foreach (string b in new[] { "common", "prefabs_hero", "prefabs_box", "ui_icon", "atlas", "scenes_town" })
        {
            Assert.False(AssetBundleCache.IsInCache(b + ".content"), b);
        }
        // After Reset the manager still loads, as the next immediate load shows.
        lua.DoString("mgr:Reset()");
        Assert.Equal("Box", ((GameObject)Eval("mgr:LoadAssetImmediately('Prefabs/Box')")).name);
    }

    // Assets load by path from Application.dataPath/Resources; an atlas is a folder there, as a bundle is.
    [Fact]
    public void LocalResMgrLoadsFromResourcesFromLua()
    {
        // Redirects dataPath so that Resources lives in the temporary directory.
        Application.dataPath = Path.Combine(dir, "Assets");
        string res = Path.Combine(dir, "Assets", "Resources");
        Directory.CreateDirectory(Path.Combine(res, "Icons"));
        Directory.CreateDirectory(Path.Combine(res, "Prefabs"));
        File.WriteAllText(Path.Combine(res, "Icons", "Coin.png"), "");
        File.WriteAllText(Path.Combine(res, "Icons", "Gem.png"), "");
        // The prefab text gives a root Chest with one child Lid, as the asserts below check.
        File.WriteAllText(Path.Combine(res, "Prefabs", "Chest.prefab"), "Chest\n  Lid");
        File.WriteAllText(Path.Combine(res, "Welcome.txt"), "hi");
        lua.DoString(@"
            m = LocalResMgr.New()
            inited, calls = m:Init(), 0
            m:LoadAssetBundle('any', function() calls = calls + 1 end)
            m:LoadSceneBundle('Scenes/Town', function() calls = calls + 1 end)
            m:LoadAsset('Prefabs/Chest', function(o) chest = o end)
            m:LoadAssetInBundle('Chest', 'Prefabs', function(o) inBundle = o end)
            m:LoadSpriteAsset('Icons/Coin', function(s) coin = s end)
            m:LoadSpriteInAtlas('Gem', 'Icons', function(s) gem = s end)
            m:ShowEntity('Prefabs/Chest', function(o) entity = o end)
            m:LoadAsset('Prefabs/Nothing', function(o) missing, answered = o, true end)");
        // Read before any frame: Init returned true, and the bundle and scene loads have already
        // called back, while the Chest asset has not arrived yet.
        Assert.Equal(true, Eval("inited"));
        Assert.Equal(2.0, Eval("calls"));
        Assert.Null(Eval("chest"));
        // The missing asset still gets its callback, with nil.
        Run("answered");
        Assert.Null(Eval("missing"));
        var chest = (GameObject)Eval("chest");
        Assert.Equal("Lid", chest.transform.GetChild(0).name);
        // Loading Chest from the Prefabs folder gives the same object as the Prefabs/Chest path,
        // while ShowEntity gives a new instance with the same children.
        Assert.Same(chest, Eval("inBundle"));
        Assert.Same(chest, Eval("m:LoadAssetImmediately('Prefabs/Chest')"));
        var entity = (GameObject)Eval("entity");
        Assert.NotSame(chest, entity);
        Assert.Equal("Lid", entity.transform.GetChild(0).name);
        Assert.Equal("Coin", ((Sprite)Eval("coin")).name);
        Assert.Equal("Gem", ((Sprite)Eval("gem")).name);
        Assert.Equal("Gem", ((Sprite)Eval("m:LoadSpriteInAtlasImmediately('Gem', 'Icons')")).name);
        Assert.Equal("Coin", ((Sprite)Eval("m:LoadSpriteAssetImmediately('Icons/Coin')")).name);
        // A nil bundle loads from the Resources root.
        Assert.Equal("hi", ((TextAsset)Eval("m:LoadAssetWithBundleImmediately('Welcome', nil)")).text);
        Assert.Null(Eval("m:LoadAssetImmediately('Nothing')"));
    }

    [Fact]
    public void ResourceLoadLoadsAndPreloadsFromLua()
    {
        lua.DoString(@"
            local res = AlroZa.GameEntry.ResourceLoad
            res:Load('Note', 'common.content', function(o) note = o end)
            res:PreloadAssetBundle('prefabs_box.content', function(n) bundle = n end)
            res:PreloadAsset('prefabs_hero.content', 'Hero', function(n) asset = n end)");
        Run("note ~= nil and bundle ~= nil and asset ~= nil");
        Assert.Equal("shared", ((TextAsset)Eval("note")).text);
        // Both preload callbacks hand Lua plain strings.
        Assert.Equal("prefabs_box.content", Eval("bundle"));
        Assert.Equal("Hero", Eval("asset"));
    }

    [Fact]
    public void EntitiesShowHideAttachAndReuseFromLua()
    {
        lua.DoString(@"
            ent = AlroZa.GameEntry.Entity
            grouped = ent:AddEntityGroupForLua('g', 4, 0, 100, 100)
            ent:ShowEntity('Prefabs/Hero', 'g', function(go, u) parent = go end)
            ent:ShowEntity('Prefabs/Box', 'g', function(go, u) child, data = go, u end, 'box')");
        Run("parent ~= nil and child ~= nil");
        Assert.Equal(true, Eval("grouped"));
        Assert.Equal("box", Eval("data"));
        lua.DoString("ent:AttachEntity(child, parent)");
        var parent = (GameObject)Eval("parent");
        var child = (GameObject)Eval("child");
        Assert.Same(parent.transform, child.transform.parent);
        lua.DoString("ent:HideEntity(parent)");
        Assert.False(parent.activeSelf);
        Assert.False(child.activeSelf);
        // One frame finishes the hide, so the next ShowEntity reuses the pooled Hero at once.
        Engine.Frame();

        lua.DoString("ent:ShowEntity('Prefabs/Hero', 'g', function(go) again = go end)");
        // rawequal skips any __eq metamethod, so it checks that the same userdata came back.
        Assert.Equal(true, Eval("rawequal(again, parent)"));
        Assert.True(parent.activeSelf);
        Assert.Same(child, Eval("ent:ShowEntitySync('Prefabs/Box', 'g')"));
    }

    [Fact]
    public void WebImageRequestAndTimerFromLua()
    {
        Directory.CreateDirectory(Path.Combine(dir, "www"));
        File.WriteAllText(Path.Combine(dir, "www", "hi.txt"), "hello");
        File.WriteAllBytes(Path.Combine(dir, "www", "a.png"), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAMAAAACCAYAAACddGYaAAAAEUlEQVR4nGP4z8DwH4YZkDkAm34L9XKwuTwAAAAASUVORK5CYII="));
        using var server = new Stubs.FileServer(Path.Combine(dir, "www"));
        var go = new GameObject("img");
        var raw = go.AddComponent<RawImage>();
        var image = go.AddComponent<WebTextureImage>();
        typeof(WebTextureImage).GetField("m_RawImage", Private).SetValue(image, raw);

        // The image and server URL go in as arguments when C# calls start below.
        lua.DoString(@"
            function start(img, url)
                img:LoadWebTexture(url .. 'a.png')
                local web = AlroZa.GameEntry.WebRequest
                web:AddWebRequest(url .. 'hi.txt', function(ok, t) got = tostring(ok) .. ' ' .. t end)
                serial = web:AddWebRequest(url .. 'none.txt', 'x=1', function(ok, t) failed = tostring(ok) .. ' ' .. t end)
            end
            local timer = AlroZa.GameEntry.Timer
            counted, endless = 0, 0
            timer:AddTimer(0, 0, 3, function() counted = counted + 1 end)
            endlessId = timer:AddTimer(0, 0, 0, function() endless = endless + 1 end)");
        lua.GetFunction("start").Call(image, server.Url);
        // AddWebRequest returns a serial id above zero to Lua.
        Assert.True((double)Eval("serial") > 0);
        // Waiting until endless reaches 5 makes sure several frames have run.
        Run("got ~= nil and failed ~= nil and endless >= 5");
        Run("counted == 3");
        Assert.Equal("true hello", Eval("got"));
        Assert.Matches("^false .*404", (string)Eval("failed"));
        Run(() => raw.texture != null);
        Assert.Equal(3, raw.texture.width);

        // stopped takes a snapshot of endless when the timer is removed; two frames later it must
        // be unchanged.
        lua.DoString("AlroZa.GameEntry.Timer:RemoveTimer(endlessId) stopped = endless");
        Engine.Frame();
        Engine.Frame();
        Assert.Equal(Eval("stopped"), Eval("endless"));
    }

    [Fact]
    public void SocketSessionCallsLuaDelegates()
    {
        using var server = new Stubs.GameSocketServer();
        // The id passed to Init comes back as t, so the log gets "connected 1"; the handler names
        // are spelled as the client declares them.
        lua.DoString(@"
            log = {}
            client = SocketClient.New()
            client:Init(1)
            client.OnConnected = function(t) log[#log + 1] = 'connected ' .. t end
            client.OnGetMsg = function(t, p)
                if p.msgType ~= MsgType.DATA then return end
                packet = p.CmdId .. ' '
                for i = 0, p.Data.Length - 1 do packet = packet .. string.char(p.Data[i]) end
            end
            client.OnDisconneted = function(t, msg) log[#log + 1] = 'disconnected ' .. msg end
            client:Connect('127.0.0.1', " + server.Port + ")");
        Run("log[1] == 'connected 1'");
        lua.DoString("client:SendBase(NetPacketBase.New(MsgType.DATA, 3001, 'hello'))");
        Run("packet ~= nil");
        Assert.Equal("3001 hello", Eval("packet"));
        // The disconnect handler runs inside Disconnect, since log[2] is checked with no frame
        // stepped.
        lua.DoString("client:Disconnect('bye') client:Dispose()");
        Assert.Equal("disconnected bye", Eval("log[2]"));
    }

    [Fact]
    public void HttpHelperCallsBackIntoLua()
    {
        using var server = new Stubs.AnalyticsServer();
        lua.DoString("results = {} function done(ok, text) results[#results + 1] = tostring(ok) .. ' ' .. text end");
        // The callback comes back to the thread that runs the frames, in a frame.
        lua.DoString("HttpHelper.PostAsync('" + server.Url + "Statistical.ashx', '{}', 'Content-Type:application/json', done)");
        // Waits up to 5 s for the server to receive the post; after a further 200 ms no result may
        // exist until frames run.
        Assert.True(server.Posts.TryTake(out _, 5000));
        Thread.Sleep(200);
        Assert.Equal(0.0, Eval("#results"));
        Run("#results == 1");
        // No headers and a path the server does not serve: the second result begins with false.
        lua.DoString("HttpHelper.PostAsync('" + server.Url + "missing', '', nil, done)");
        Run("#results == 2");
        Assert.Equal("true {\"code\":0}", Eval("results[1]"));
        Assert.StartsWith("false", (string)Eval("results[2]"));
    }

    [Fact]
    public void SensitiveWordsFromLua()
    {
        // Loads the word list; it must succeed before Lua queries it.
        Assert.True(AlroZa.Tests.UtilsTests.Words());
        lua.DoString(@"
            local S = SensitiveWordUtils
            has, clean = S.IsContaintSensitiveWord('你是坏蛋'), S.IsContaintSensitiveWord('你好')
            masked, first, found = S.ReplaceSensitiveWord('你是坏蛋', '*'), S.FindFirst('a fool'), S.GetSensitiveWord('fool说坏蛋')
            listed = found.Count .. ' ' .. found[0] .. ' ' .. found:get_Item(1)");
        Assert.Equal((true, false), ((bool)Eval("has"), (bool)Eval("clean")));
        Assert.Equal("你是**", Eval("masked"));
        Assert.Equal("fool", Eval("first"));
        Assert.Equal("2 fool 坏蛋", Eval("listed"));
    }

    [Fact]
    public void LoggerAndToolsUtilFromLua()
    {
        var log = AlroZa.Tests.UtilsTests.CaptureLog(() => lua.DoString("Logger.Log('plain') Logger.LogWarning('warn') Logger.LogError('bad', 'at') Logger.LogAssert('assert')"));
        // The second argument of LogError is put in front of the message with two spaces, so
        // ('bad', 'at') logs "at  bad"; calls with no second argument start with two spaces.
        Assert.Equal(new[] { (LogType.Log, "  plain"), (LogType.Warning, "  warn"), (LogType.Error, "at  bad"), (LogType.Error, "  assert") }, log);

        lua.DoString(@"
            values = {}
            ToolsUtil.DOTweenToByFloat(function(v) values[#values + 1] = v return true end, 0, 10, 0.2, function() tweened = true end)
            linear, custom = tostring(ToolsUtil.GetAudioRolloffModeType(1)), tostring(ToolsUtil.GetAudioRolloffModeType(2))");
        Run("tweened");
        Assert.Equal(10.0, (double)Eval("values[#values]"), 3);
        Assert.Equal("Linear", Eval("linear"));
        Assert.Equal("Custom", Eval("custom"));
    }

    [Fact]
    public void PageAndSdkCallbacksReachLua()
    {
        var browser = new GameObject("Browser").AddComponent<CustomBrowser>();
        var log = AlroZa.Tests.UtilsTests.CaptureLog(() => lua.DoString(@"
            calls = {}
            function register(b) b:RegisterFunction('onPay', function(args) page = args end) end
            SdkUtils.InitSdkSystem()
            SdkUtils.SetSdkCallbackHandler(function(method, msg) calls[#calls + 1] = method .. ':' .. msg end)
            local sdk = SdkUtils.getWrapper()
            version = sdk.GetAppVersion .. ' ' .. sdk:GetChannel() .. ' ' .. sdk.ChannelName
            sdk:Pay('user-1', 1001, 6, 'order-1', '', '', 'gems', '60', '')"));
        // The price 6 is logged as 6.00 in the pay line.
        Assert.Contains((LogType.Log, "excute pay -> appuserid:user-1 waresid:1001 iprice:6.00 cporderid:order-1 notifyurl: paykey: productName:gems value:60 serverIP:"), log);
        Assert.Equal("36 0 PC", Eval("version"));
        // The SDK handler has not been called yet; that happens only on the SendMessage calls
        // below.
        Assert.Equal(0.0, Eval("#calls"));
        lua.GetFunction("register").Call(browser);
        // The page call runs the Lua function registered as onPay, passing its arguments as a JSON
        // node; spaces are stripped before the comparison.
        browser.PageCall("onPay", "[\"ok\", 1]");
        Assert.Equal("[\"ok\",1]", ((ZenFulcrum.EmbeddedBrowser.JSONNode)Eval("page")).AsJSON.Replace(" ", ""));

        // Messages sent to the SDKCallBack object mark the SDK as initialised and are forwarded to
        // the Lua handler as "method:msg".
        SDK.SDKCallBack.Instance.gameObject.SendMessage("OnSDKInit", "1");
        SDK.SDKCallBack.Instance.gameObject.SendMessage("OnSDKLoginSuccess", "userid:7");
        Assert.Equal(true, Eval("SdkUtils.IsInit"));
        Assert.Equal("OnSDKLoginSuccess:userid:7", Eval("calls[#calls]"));
    }
}
