/*
 * Boots the app through AppBehaviour against a local hot-update server and checks the start-up
 * events, downloaded files, registered resources and version strings; it also drives Hotfixer
 * directly, the event manager and the SDK callback path. Every check gets fresh temp folders for
 * the server, the streaming assets and the persistent data. The constructor points the Application
 * paths and AppConst.HotFixUrl at those folders before anything boots. Publish sets each folder to
 * a given version and manifest, and Wait pumps frames until the asynchronous work is done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using AlroZa;
using SDK;
using Stubs;
using UnityEngine;
using Xunit;

// Start-up, hot update, event bus and SDK, through the project's own classes.
[Collection("Engine")]
public class StartTests : IDisposable
{
    /// <summary>
    /// A GUID per instance keeps the temp root unique; xUnit builds a new instance for every check,
    /// so no two checks share these folders.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
    readonly string server, streaming, data;
    readonly HotUpdateServer hot;
    readonly GameObject app;

    public StartTests()
    {
        server = Dir("server"); streaming = Dir("streaming"); data = Dir("data");
        hot = new HotUpdateServer(server, EncryptUtils.SDEn, EncryptUtils.SDDe);
        // Application paths and AppConst.HotFixUrl are static, so checks that change them must not
        // overlap; xUnit runs the checks of one collection, here "Engine", one at a time.
        Application.streamingAssetsPath = streaming;
        Application.persistentDataPath = data;
        AppConst.HotFixUrl = hot.HotfixUrl;
        app = new GameObject("App");
        // The web-request and download components are on the App object before Boot adds
        // AppBehaviour.
        app.AddComponent<WebRequestComponent>();
        app.AddComponent<DownloadComponent>();
    }

    public void Dispose()
    {
        // Object.Destroy takes effect at the end of a frame, so one frame runs before the server
        // is closed and the folder tree is deleted.
        UnityEngine.Object.Destroy(app);
        Engine.Frame();
        hot.Dispose();
        Directory.Delete(root, true);
    }

    string Dir(string name)
    {
        return Directory.CreateDirectory(Path.Combine(root, name)).FullName;
    }

    // Writes version.txt and files.txt ("name|md5|size"); on the server each file goes under its md5 name.
    static void Publish(string dir, int version, bool md5Names, params (string name, string text)[] files)
    {
        var lines = new List<string>();
        foreach (var (name, text) in files)
        {
            // Each file is first written under a scratch name so its md5 is known before its final
            // name, which may contain that md5, is chosen.
            var tmp = Path.Combine(dir, "tmp");
            File.WriteAllText(tmp, text);
            var md5 = EncryptUtils.GetFileMd5(tmp);
            // With md5Names the stored name comes from Hotfixer.GetFileNameWithMd5, so
            // asset/a.content with md5 abc becomes asset/a.abc.content; the manifest line still
            // uses the plain name.
            var path = Path.Combine(dir, md5Names ? Hotfixer.GetFileNameWithMd5(name, md5) : name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Overwrite is on, so publishing the same content twice, as the failed-download check
            // does, replaces the file instead of throwing.
            File.Move(tmp, path, true);
            // The size field is the text's character count, which equals its byte count for the
            // short ASCII bodies used here.
            lines.Add(name + "|" + md5 + "|" + text.Length);
        }
        File.WriteAllText(Path.Combine(dir, AppConst.UpdateVersionFileName), version.ToString());
        File.WriteAllLines(Path.Combine(dir, AppConst.VersionFileName), lines);
    }

    static bool Wait(Func<bool> done)
    {
        // At most 1000 rounds of one frame plus a 5 ms sleep, a little over five seconds, after
        // which the condition is read once more.
        for (int i = 0; i < 1000 && !done(); i++)
        {
            Engine.Frame();
            Thread.Sleep(5);
        }
        return done();
    }

    // Boots AppBehaviour (AppMgr.Start → UpdateMain.Start) and records the start-up events raised afterwards.
    List<uint> Boot()
    {
        // The listeners are added only after this first frame, so an event raised during it would
        // not be recorded.
        app.AddComponent<AppBehaviour>();
        Engine.Frame();
        var seen = new List<uint>();
        foreach (var id in new uint[] { SimpleEventType.DestroyApp, (uint)CommonEvent.CheckUpdateFinish, (uint)CommonEvent.UpdateProgress,
            (uint)CommonEvent.GetHotfixUrlFail, (uint)CommonEvent.NetNotConnected, (uint)CommonEvent.CheckHotfixUpdateFail })
        {
            // Every listener records the event's own type, so the list shows the order in which
            // any of these six events fired.
            AppMgr.EventManager.AddListener(id, e => seen.Add(e.GetEventType()));
        }
        return seen;
    }

    [Fact]
    public void Boot_NoUpdate_FinishesCheckAndContinuesStartUp()
    {
        // Streaming assets and server both at version 3 with the same file: the check ends with
        // CheckUpdateFinish and start-up goes straight on to DestroyApp, with no other event in
        // between.
        Publish(streaming, 3, false, ("asset/a.content", "A"));
        Publish(server, 3, true, ("asset/a.content", "A"));
        var seen = Boot();
        Assert.True(Wait(() => seen.Contains(SimpleEventType.DestroyApp)));
        Assert.Equal(new[] { (uint)CommonEvent.CheckUpdateFinish, SimpleEventType.DestroyApp }, seen);
        // The address service must have been asked with the SDK channel and app version joined by
        // a semicolon, and its answer becomes the hotfix URL.
        Assert.Equal(SDKWrapper.Instance.Channel + ";" + SDKWrapper.Instance.GetAppVersion, hot.LastQuery);
        Assert.Equal(hot.Url, AppMgr.GetHotfixUrl());
        // The version string joins the app version and the resource version, here 3.
        Assert.Equal("Ver:" + SDKWrapper.Instance.GetAppVersion + "_3", AppMgr.GetVersionInfo());
    }

    [Fact]
    public void Boot_Update_DownloadsChangedFilesAndRegistersThem()
    {
        // Local version 1 against server version 2: a is unchanged, b has new content and lua is
        // new, so only b and lua should be fetched.
        Publish(streaming, 1, false, ("asset/a.content", "A"), ("asset/b.content", "B"));
        Publish(server, 2, true, ("asset/a.content", "A"), ("asset/b.content", "B2"), ("lua/lua.content", "L"));
        var seen = Boot();
        Assert.True(Wait(() => seen.Contains(SimpleEventType.DestroyApp)));
        Assert.Contains((uint)CommonEvent.UpdateProgress, seen);
        // The unchanged file is not copied to persistent data, while the changed one is written
        // there with its new content.
        Assert.False(File.Exists(data + "/asset/a.content"));
        Assert.Equal("B2", File.ReadAllText(data + "/asset/b.content"));
        // Downloaded files are registered with ResourceFileMgr under their plain names, loading
        // from persistent data and not from streaming assets.
        Assert.Equal(data + "/lua/lua.content", ResourceFileMgr.GetFileInfo("lua/lua.content").LoadPath);
        Assert.False(ResourceFileMgr.GetFileInfo("asset/b.content").InStreamingAssets);
        Assert.Equal(2, AppMgr.GetLocalVersion());
        // After the update the local version reads 2 and the local manifest is a copy of the
        // server's.
        Assert.Equal(File.ReadAllText(Path.Combine(server, AppConst.VersionFileName)), File.ReadAllText(AppConst.VersionFilePath));
    }

    [Fact]
    public void Boot_ForcedUpdate_SkipsResourceUpdate()
    {
        Publish(streaming, 1, false, ("asset/a.content", "A"));
        Publish(server, 2, true, ("asset/a.content", "A2"));
        // When the server flags a forced update, HotfixHelper.ForceUpdate is set, the hotfix URL
        // stays empty and the newer a.content is not downloaded, yet start-up still reaches
        // DestroyApp.
        hot.ForceUpdate = true;
        var seen = Boot();
        Assert.True(Wait(() => seen.Contains(SimpleEventType.DestroyApp)));
        Assert.True(HotfixHelper.ForceUpdate);
        Assert.Equal("", AppMgr.GetHotfixUrl());
        Assert.False(File.Exists(data + "/asset/a.content"));
    }

    [Fact]
    public void Boot_AddressServiceDown_PromptsThenRetries()
    {
        Publish(streaming, 1, false, ("asset/a.content", "A"));
        Publish(server, 1, true, ("asset/a.content", "A"));
        // The address query goes to a FreePort port, and the first event must be GetHotfixUrlFail
        // or NetNotConnected; the check accepts either one.
        AppConst.HotFixUrl = "http://127.0.0.1:" + FileServer.FreePort() + "/hotfix";
        var seen = Boot();
        Assert.True(Wait(() => seen.Count > 0));
        Assert.Contains(seen[0], new[] { (uint)CommonEvent.GetHotfixUrlFail, (uint)CommonEvent.NetNotConnected });
        // The real URL is restored before retrying, and the retry event matches the prompt:
        // HotfixUrlRetry after GetHotfixUrlFail, StartGame after NetNotConnected. Either path must
        // end in DestroyApp.
        AppConst.HotFixUrl = hot.HotfixUrl;
        var retry = seen[0] == (uint)CommonEvent.GetHotfixUrlFail ? CommonEvent.HotfixUrlRetry : CommonEvent.StartGame;
        AppMgr.EventManager.TriggerEvent(new SimpleEventData((uint)retry));
        Assert.True(Wait(() => seen.Contains(SimpleEventType.DestroyApp)));
    }

    // Hotfixer alone: the version and manifest rules, md5 names and a download that keeps failing.
    (Hotfixer fixer, List<Hotfixer.CheckState> checks) Fixer()
    {
        // Hotfixer gets the remote version and manifest URLs, plus data/v and data/m as the local
        // version and manifest paths.
        var fixer = new Hotfixer(hot.Url + AppConst.UpdateVersionFileName, hot.Url + AppConst.VersionFileName,
            Path.Combine(data, "v"), Path.Combine(data, "m"));
        var checks = new List<Hotfixer.CheckState>();
        // Only the CheckState of each check is kept; the handler's other two arguments are
        // ignored.
        fixer.OnCheck += (s, b, c) => { lock (checks) checks.Add(s); };
        return (fixer, checks);
    }

    [Theory]
    [InlineData("2", "2", Hotfixer.CheckState.NoUpdate)]
    [InlineData("2", "1", Hotfixer.CheckState.NoUpdate)]
    [InlineData("2", "3,1", Hotfixer.CheckState.Deprecated)]
    [InlineData("2", "3", Hotfixer.CheckState.NeedUpdate)]
    [InlineData("", "1", Hotfixer.CheckState.NeedUpdate)]
    public void Hotfixer_ComparesVersions(string local, string remote, Hotfixer.CheckState expected)
    {
        // Publish writes version 0, and the remote version file is then overwritten with the raw
        // case value, which need not be a single number. The cases show local 2 against remote 2
        // or 1 giving NoUpdate, against 3 NeedUpdate, and against "3,1" Deprecated; with no local
        // version file, remote 1 gives NeedUpdate.
        Publish(server, 0, true, ("a.txt", "A"));
        File.WriteAllText(Path.Combine(server, AppConst.UpdateVersionFileName), remote);
        if (local != "")
        {
            File.WriteAllText(Path.Combine(data, "v"), local);
        }
        var (fixer, checks) = Fixer();
        fixer.CheckUpdate();
        Assert.True(Wait(() => checks.Count > 0));
        Assert.Equal(expected, checks[0]);
    }

    [Fact]
    public void Hotfixer_ComparesManifestsByMd5_AndDeletesDroppedFiles()
    {
        // Local data is published at version 1, and its two files are moved to the v and m paths
        // that Fixer hands to Hotfixer.
        Publish(data, 1, false, ("a.txt", "A"), ("old/x.txt", "X"));
        File.Move(Path.Combine(data, AppConst.VersionFileName), Path.Combine(data, "m"));
        File.Move(Path.Combine(data, AppConst.UpdateVersionFileName), Path.Combine(data, "v"));
        // b and c have the same content, so they have the same md5 and share one md5 name on the
        // server, yet both must be written under their own names. old/x.txt is in the local
        // manifest but not in the remote one, so it must be deleted.
        Publish(server, 2, true, ("a.txt", "A"), ("b", "B"), ("c", "B"));
        var (fixer, checks) = Fixer();
        Hotfixer.CompletedEventArg? done = null;
        fixer.HotfixCompleted += arg => done = arg;
        fixer.CheckUpdate();
        Assert.True(Wait(() => checks.Count > 0));
        Assert.Equal(Hotfixer.CheckState.NeedUpdate, checks[0]);
        // The temp and target folders are both passed with a trailing slash, and hot.Url is the
        // base URL for the md5-named files.
        fixer.StartUpdate(Dir("tmp") + "/", data + "/", hot.Url);
        Assert.True(Wait(() => done != null));
        Assert.Equal(Hotfixer.CompletedEventArg.Success, done);
        Assert.Equal("B", File.ReadAllText(Path.Combine(data, "b")));
        Assert.Equal("B", File.ReadAllText(Path.Combine(data, "c")));
        Assert.False(File.Exists(Path.Combine(data, "old/x.txt")));
        // GetFileNameWithMd5 puts the md5 before the last extension, or appends it after a dot
        // when the name has no extension.
        Assert.Equal("asset/ui.abc.content", Hotfixer.GetFileNameWithMd5("asset/ui.content", "abc"));
        Assert.Equal("apk.abc", Hotfixer.GetFileNameWithMd5("apk", "abc"));
    }

    [Fact]
    public void Hotfixer_FailedDownload_RetriesThenRaisesThreeTimesFailure()
    {
        Publish(server, 2, true, ("a.txt", "A"));
        // Deleting the md5-named copy of a.txt on the server makes every download attempt for it
        // fail.
        File.Delete(Path.Combine(server, Hotfixer.GetFileNameWithMd5("a.txt", EncryptUtils.HashToMD5Hex("A"))));
        var failed = 0;
        // Counts the DownLoadFailByThreeTimes events raised through the shared AppMgr event
        // manager.
        AppMgr.EventManager.AddListener((uint)CommonEvent.DownLoadFailByThreeTimes, e => failed++);
        var (fixer, checks) = Fixer();
        fixer.CheckUpdate();
        Assert.True(Wait(() => checks.Count > 0));
        fixer.StartUpdate(Dir("tmp") + "/", data + "/", hot.Url);
        // The wait pumps EventManager.Update on every round, so a queued failure event reaches the
        // counter.
        Assert.True(Wait(() => { AppMgr.EventManager.Update(); return failed > 0; }));

        // once the file is back, Retry resumes the download
        Hotfixer.CompletedEventArg? done = null;
        fixer.HotfixCompleted += arg => done = arg;
        // Republishing puts the file back; Retry on the same Hotfixer then completes with Success
        // and writes a.txt.
        Publish(server, 2, true, ("a.txt", "A"));
        fixer.Retry();
        Assert.True(Wait(() => done != null));
        Assert.Equal(Hotfixer.CompletedEventArg.Success, done);
        Assert.Equal("A", File.ReadAllText(Path.Combine(data, "a.txt")));
    }

    [Fact]
    public void EventBus_TriggersAtOnce_QueuesForUpdate_AndAborts()
    {
        IEventMgr bus = new EventManager();
        var got = new List<string>();
        bus.AddListener(1, e => got.Add("1"));
        bus.AddListener(2, e => got.Add("2"));
        // TriggerEvent runs the listeners at once and returns true here; QueueSimpleEvent returns
        // false for type 3, which has no listener.
        Assert.True(bus.TriggerEvent(new SimpleEventData(1)));
        Assert.False(bus.QueueSimpleEvent(3));
        bus.QueueEvent(new SimpleEventData(2));
        bus.QueueEvent(new SimpleEventData(1));
        bus.QueueEvent(new SimpleEventData(2));
        // With false, AbortEvent removes one queued 2, the first: the queue 2,1,2 becomes 1,2.
        // That is why Update adds "1" and then "2" after the "1" that was triggered directly.
        bus.AbortEvent(2, false);
        Assert.Equal(new[] { "1" }, got);
        Assert.True(bus.Update());
        Assert.Equal(new[] { "1", "1", "2" }, got);
    }

    [Fact]
    public void EventBus_UpdateStopsAtBudget_LeftoversRunBeforeNewEvents()
    {
        IEventMgr bus = new EventManager();
        var got = new List<uint>();
        // Each slow listener takes 15 ms, so a 20 ms budget runs out after two events: 1 runs, 2
        // runs and passes the budget, and Update returns false with 3 and 5 still queued.
        Action<IEventData> slow = e => { got.Add(e.GetEventType()); Thread.Sleep(15); };
        Action<IEventData> requeue = e => { got.Add(e.GetEventType()); bus.QueueSimpleEvent(5); };
        foreach (uint id in new uint[] { 1, 2, 3, 4 })
        {
            bus.AddListener(id, slow);
        }
        bus.AddListener(5, requeue);
        foreach (uint id in new uint[] { 1, 2, 3, 5 })
        {
            bus.QueueSimpleEvent(id);
        }
        Assert.False(bus.Update(20));
        Assert.Equal(new uint[] { 1, 2 }, got);
        // Events left over from the last Update run before ones queued later: the next Update
        // handles 3, then 5, then 4.
        bus.QueueSimpleEvent(4);
        // The 5 that its own listener queues during this Update is not handled in the same call;
        // Update(1) handles it, and that queues yet another 5.
        Assert.True(bus.Update());
        Assert.Equal(new uint[] { 1, 2, 3, 5, 4 }, got);
        bus.Update(1);
        Assert.Equal(new uint[] { 1, 2, 3, 5, 4, 5 }, got);
    }

    [Fact]
    public void Sdk_InfoAndCallbacksThroughSdkUtils()
    {
        // The channel info joins the wrapper's channel name and channel with an underscore.
        var wrapper = SdkUtils.getWrapper();
        Assert.Equal(wrapper.ChannelName + "_" + wrapper.Channel, AppMgr.GetChannelInfo());
        var calls = new List<string>();
        SdkUtils.InitSdkSystem();
        SdkUtils.SetSdkCallbackHandler((method, msg) => calls.Add(method + ":" + msg));
        wrapper.DoLogin();
        // DoLogin and Pay add nothing to calls; only the three messages below do.
        wrapper.Pay("u", 1, 6f, "o", "n", "k", "p", "v", "s");
        // SendMessage calls the callback object's handlers by name, and each one forwards to the
        // handler set through SdkUtils. Init "1" becomes an action result with action 0 and result
        // 1, the login data passes through unchanged, and the progress "30:120" becomes 30 / 120 =
        // 0.25.
        SDKCallBack.Instance.gameObject.SendMessage("OnSDKInit", "1");
        SDKCallBack.Instance.gameObject.SendMessage("OnSDKLoginSuccess", "userid:7,token:t");
        SDKCallBack.Instance.gameObject.SendMessage("OnDownLoadApkProgress", "30:120");
        Assert.True(SdkUtils.IsInit);
        Assert.Equal(new[] { "OnSDKActionResult:{\"action\":\"0\",\"result\":\"1\"}", "OnSDKLoginSuccess:userid:7,token:t", "OnDownLoadApkProgress:0.25" }, calls);
    }
}
