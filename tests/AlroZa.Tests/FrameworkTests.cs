/*
 * Drives the resource manager and the framework's components one frame at a time through the
 * Engine class, checking loads, reference-counted unloads, entity pooling, web requests, downloads
 * and timers. The constructor builds a fresh world in its own temporary directory with World,
 * which writes seven bundles and a manifest, registers them, puts the manager into AppMgr by
 * reflection and adds the components to one GameObject. Asynchronous work only moves when a test
 * steps frames, through Run (poll a condition) or Frames (a fixed count). Error-level log messages
 * are gathered in errors so a test can wait on the error path, and Dispose unhooks the log, resets
 * the engine and deletes the directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using AlroZa;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The Engine collection, together with parallelization being off for the assembly, keeps tests
/// that share the static engine, AssetBundleCache and Application paths from ever running at once.
/// </summary>
[Collection("Engine")]
public class FrameworkTests : IDisposable
{
    /// <summary>
    /// Each test gets a new instance and so a new directory, which Dispose deletes with everything
    /// in it.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "fw-" + Guid.NewGuid().ToString("N"));
    readonly AssetBundleMgr mgr;
    readonly List<string> errors = new List<string>();

    public FrameworkTests()
    {
        // World runs before OnLog is hooked, so errors logged while the world is built are not
        // collected.
        mgr = World(dir);
        Application.logMessageReceived += OnLog;
    }

    // The bundles and the framework's components, as the game holds them; also the start of the Lua jobs' tests.
    internal static AssetBundleMgr World(string dir)
    {
        // The engine and the bundle cache are cleared first, so state left by an earlier test
        // cannot leak in.
        Engine.Reset();
        AssetBundleCache.Clear();
        // Bundle files go under sa/asset, and the persistent path is kept inside the same
        // temporary directory.
        Application.streamingAssetsPath = Path.Combine(dir, "sa");
        Application.persistentDataPath = Path.Combine(dir, "pd");
        var files = new List<string>();
        // Writes one bundle whose entries map an asset path to its UTF-8 text, and records
        // "asset/<name>|0|0" for the file list handed to ResourceFileMgr.
        void Bundle(string name, params (string, string)[] entries)
        {
            AssetBundle.Build(Path.Combine(dir, "sa", "asset", name), entries.ToDictionary(e => e.Item1, e => System.Text.Encoding.UTF8.GetBytes(e.Item2)), 11);
            files.Add("asset/" + name + "|0|0");
        }
        // Each manifest line is "bundle:dependencies"; prefabs_hero and prefabs_box both depend on
        // common, so common stays cached while either of them is held.
        Bundle("asset", ("AssetBundleManifest", "common.content:\nprefabs_hero.content:common.content\nprefabs_box.content:common.content\nui_icon.content:\natlas.content:\nscenes_town.content:"));
        Bundle("common.content", ("Assets/Common/Note.txt", "shared"));
        Bundle("prefabs_hero.content", ("Assets/Prefabs/Hero.prefab", "Hero"));
        Bundle("prefabs_box.content", ("Assets/Prefabs/Box.prefab", "Box"));
        Bundle("ui_icon.content", ("Assets/UI/Icon.png", ""));
        Bundle("atlas.content", ("Assets/Atlas/star.png", ""));
        Bundle("scenes_town.content", ("Assets/Scenes/Town.unity", ""));
        // The file list is registered before the manager's Init runs.
        ResourceFileMgr.InitEx(files.ToArray());
        var mgr = new AssetBundleMgr();
        Assert.True(mgr.Init());
        // Writes the private static field, so AppMgr.ResourceMgr (which the Lua tests use) returns
        // this manager.
        typeof(AppMgr).GetField("_ResourceMgr", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, mgr);

        var root = new GameObject("GameFramework");
        root.AddComponent<AppBehaviour>().enabled = false;
        root.AddComponent<EventComponent>();
        root.AddComponent<ObjectPoolComponent>();
        root.AddComponent<ResourceLoadComponent>();
        var entity = root.AddComponent<EntityComponent>();
        // Gives the component an empty array of its private nested group type, so no group exists
        // until a test adds one with AddEntityGroupForLua.
        typeof(EntityComponent).GetField("m_EntityGroupForEditor", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(entity,
            Array.CreateInstance(typeof(EntityComponent).GetNestedType("EntityGroupForEditor", BindingFlags.NonPublic), 0));
        root.AddComponent<TimerComponent>();
        root.AddComponent<WebRequestComponent>();
        root.AddComponent<WebTextureComponent>();
        root.AddComponent<DownloadComponent>();
        return mgr;
    }

    void OnLog(string message, string stack, LogType type)
    {
        // Only errors are kept; warnings and plain logs are ignored.
        if (type == LogType.Error)
        {
            errors.Add(message);
        }
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        Engine.Reset();
        Directory.Delete(dir, true);
    }

    /// <summary>
    /// Steps up to 500 frames, sleeping 2 ms after each so server and download threads can make
    /// progress; the final assert checks the condition once more, so a timeout fails the test.
    /// </summary>
    static void Run(Func<bool> until)
    {
        for (int i = 0; i < 500 && !until(); i++)
        {
            Engine.Frame();
            Thread.Sleep(2);
        }
        Assert.True(until());
    }

    /// <summary>
    /// Steps exactly n frames with no sleep, for work that finishes inside frames.
    /// </summary>
    static void Frames(int n)
    {
        for (int i = 0; i < n; i++)
        {
            Engine.Frame();
        }
    }

    [Fact]
    public void AssetLoadsWithItsDependencyAndBothUnloadOnLastRelease()
    {
        UnityEngine.Object hero = null;
        // Hero arrives through the callback after some frames, while Box below loads in the same
        // call; both bring in common as a dependency.
        Assert.True(mgr.LoadAsset("Prefabs/Hero", o => hero = o));
        Run(() => hero != null);
        Assert.Equal("Hero", hero.name);
        Assert.NotNull(mgr.LoadAssetImmediately("Prefabs/Box"));
        Assert.True(AssetBundleCache.IsInCache("common.content"));

        // One release drops Hero's bundle, but common is still held through Box until Box is
        // released too.
        mgr.UnloadAsset("Prefabs/Hero", 1);
        Assert.False(AssetBundleCache.IsInCache("prefabs_hero.content"));
        Assert.True(AssetBundleCache.IsInCache("common.content"));
        mgr.UnloadAsset("Prefabs/Box", 1);
        Assert.False(AssetBundleCache.IsInCache("common.content"));
    }

    [Fact]
    public void SpritesAndAtlasSpritesLoadAndUnload()
    {
        Sprite icon = null;
        UnityEngine.Object star = null;
        mgr.LoadSpriteAsset("UI/Icon", s => icon = s);
        mgr.LoadSpriteInAtlas("star", "atlas", o => star = o);
        Run(() => icon != null && star != null);
        Assert.IsType<Sprite>(star);
        // The icon is loaded twice (async and immediately), so it needs two releases: after the
        // first, ui_icon is still cached.
        Assert.Same(icon, mgr.LoadSpriteAssetImmediately("UI/Icon"));

        mgr.UnloadSpriteAsset("UI/Icon", 1);
        Assert.True(AssetBundleCache.IsInCache("ui_icon.content"));
        mgr.UnloadSpriteAsset("UI/Icon", 1);
        // The atlas sprite is released through its bundle name, not a sprite call.
        mgr.UnloadAssetBundle("atlas", 1);
        Assert.False(AssetBundleCache.IsInCache("ui_icon.content"));
        Assert.False(AssetBundleCache.IsInCache("atlas.content"));
    }

    [Fact]
    public void BundleAndSceneBundleLoadAndUnload()
    {
        bool bundle = false, scene = false;
        Assert.True(mgr.LoadAssetBundle("prefabs_hero", () => bundle = true));
        Assert.True(mgr.LoadSceneBundle("Scenes/Town", () => scene = true));
        Run(() => bundle && scene);
        // Common is cached only as a dependency of prefabs_hero; the scene bundle has no
        // dependencies.
        Assert.True(AssetBundleCache.IsInCache("common.content"));

        mgr.UnloadAssetBundle("prefabs_hero", 1);
        mgr.UnloadSceneBundle("Scenes/Town", 1);
        Assert.False(AssetBundleCache.IsInCache("prefabs_hero.content"));
        Assert.False(AssetBundleCache.IsInCache("common.content"));
        Assert.False(AssetBundleCache.IsInCache("scenes_town.content"));
    }

    [Fact]
    public void ResourceLoadLoadsAndPreloads()
    {
        UnityEngine.Object note = null;
        string bundle = null, asset = null;
        // Load names the asset by its short name inside a bundle; the preload callbacks hand back
        // the bundle name and the asset name.
        GameEntry.ResourceLoad.Load("Note", "common.content", o => note = o);
        GameEntry.ResourceLoad.PreloadAssetBundle("prefabs_box.content", n => bundle = n);
        GameEntry.ResourceLoad.PreloadAsset("prefabs_hero.content", "Hero", n => asset = n);
        Run(() => note != null && bundle != null && asset != null);
        Assert.Equal("shared", ((TextAsset)note).text);
        Assert.Equal("prefabs_box.content", bundle);
        Assert.Equal("Hero", asset);
    }

    [Fact]
    public void MissingNamesEndInTheErrorPath()
    {
        // An unknown path fails at once: LoadAsset returns false and the immediate load gives
        // null.
        Assert.False(mgr.LoadAsset("Prefabs/Nothing", o => { }));
        Assert.Null(mgr.LoadAssetImmediately("Prefabs/Hero2"));
        bool called = false;
        // "Nope" exists in neither bundle: a known bundle yields a LoadAssetFailed error and an
        // unknown bundle yields "<bundle> load failed", and in neither case is the callback
        // called.
        GameEntry.ResourceLoad.Load("Nope", "prefabs_hero.content", o => called = true);
        Run(() => errors.Exists(e => e.Contains("LoadAssetFailed")));
        GameEntry.ResourceLoad.Load("Nope", "nothing.content", o => called = true);
        Run(() => errors.Exists(e => e.Contains("nothing.content load failed")));
        Assert.False(called);

        // a bundle that the manifest lists but whose file is gone answers every request
        File.Delete(Path.Combine(dir, "sa", "asset", "atlas.content"));
        int answered = 0;
        mgr.LoadAssetBundle("atlas", () => answered++);
        Run(() => answered == 1);
        // The second request, made after the first one failed, must still get its callback.
        mgr.LoadAssetBundle("atlas", () => answered++);
        Run(() => answered == 2);
    }

    [Fact]
    public void EntitiesShowHideAttachAndReuseFromThePool()
    {
        var entities = GameEntry.Entity;
        // Group g holds up to 4 pooled instances.
        Assert.True(entities.AddEntityGroupForLua("g", 4, 0, 100f, 100f));
        GameObject parent = null, child = null;
        entities.ShowEntity("Prefabs/Hero", "g", (go, u) => parent = go);
        entities.ShowEntity("Prefabs/Box", "g", (go, u) => child = go);
        Run(() => parent != null && child != null);

        // Attaching parents the child's transform, so hiding the parent also deactivates the
        // child.
        entities.AttachEntity(child, parent);
        Assert.Same(parent.transform, child.transform.parent);
        entities.HideEntity(parent);
        Assert.False(parent.activeSelf);
        Assert.False(child.activeSelf);
        // detaching an entity that is hidden already leaves it as it is
        entities.DetachEntity(child);
        // One frame lets the hide finish, so the next ShowEntity takes the pooled Hero and calls
        // back before it returns.
        Frames(1);

        GameObject again = null;
        entities.ShowEntity("Prefabs/Hero", "g", (go, u) => again = go);
        Assert.Same(parent, again);
        Assert.True(again.activeSelf);
        Assert.Same(child, entities.ShowEntitySync("Prefabs/Box", "g"));

        // debug mode loads nothing, so a prefab with no pooled instance gives null
        AppConst.DebugMode = true;
        // The finally puts the static flag back even if the assert fails, so later tests are not
        // run in debug mode.
        try
        {
            Assert.Null(entities.ShowEntitySync("Prefabs/Hero", "g"));
        }
        finally
        {
            AppConst.DebugMode = false;
        }
    }

    [Fact]
    public void PooledEntityOverCapacityIsDestroyedAndItsBundleUnloads()
    {
        var entities = GameEntry.Entity;
        // Capacity 0, so a hidden entity cannot stay in the pool.
        entities.AddEntityGroupForLua("g", 0, 0, 100f, 100f);
        var box = entities.ShowEntitySync("Prefabs/Box", "g");
        Assert.True(AssetBundleCache.IsInCache("prefabs_box.content"));
        entities.HideEntity(box);
        // After the frames the instance is destroyed and its bundle and the common dependency are
        // released.
        Frames(2);
        // Uses Unity's == on the object, which is true once it has been destroyed.
        Assert.True(box == null);
        Assert.False(AssetBundleCache.IsInCache("prefabs_box.content"));
        Assert.False(AssetBundleCache.IsInCache("common.content"));
    }

    [Fact]
    public void WebTextureImageShowsAnImageFromAServer()
    {
        Directory.CreateDirectory(Path.Combine(dir, "www"));
        File.WriteAllBytes(Path.Combine(dir, "www", "a.png"), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAMAAAACCAYAAACddGYaAAAAEUlEQVR4nGP4z8DwH4YZkDkAm34L9XKwuTwAAAAASUVORK5CYII="));
        using var server = new Stubs.FileServer(Path.Combine(dir, "www"));
        var go = new GameObject("img");
        var raw = go.AddComponent<RawImage>();
        var image = go.AddComponent<WebTextureImage>();
        // The RawImage is wired into the component's private field by reflection.
        typeof(WebTextureImage).GetField("m_RawImage", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(image, raw);

        image.LoadWebTexture(server.Url + "a.png");
        Run(() => raw.texture != null);
        Assert.Equal(3, raw.texture.width);
        // The texture is also kept by GameEntry.WebTexture under its URL, as the same instance.
        Assert.Same(raw.texture, GameEntry.WebTexture.GetWebTexture(server.Url + "a.png"));
        UnityEngine.Object.Destroy(go);
        // One frame lets the Destroy take effect before Dispose resets the engine.
        Engine.Frame();
    }

    [Fact]
    public void WebRequestReportsSuccessAndFailure()
    {
        Directory.CreateDirectory(Path.Combine(dir, "www"));
        File.WriteAllText(Path.Combine(dir, "www", "hi.txt"), "hello");
        using var server = new Stubs.FileServer(Path.Combine(dir, "www"));
        string text = null, error = null;
        int failedSerial = 0;
        // The failure event carries the serial id returned by AddWebRequest, checked against the
        // second request below.
        GameEntry.Event.Subscribe(WebRequestFailureEventArgs.EventId, (s, e) => failedSerial = ((WebRequestFailureEventArgs)e).SerialId);
        GameEntry.WebRequest.AddWebRequest(server.Url + "hi.txt", (ok, t) => text = ok ? t : null);
        // This overload also posts the form "x=1"; for a 404 the callback gets false and text
        // holding the status.
        int serial = GameEntry.WebRequest.AddWebRequest(server.Url + "none.txt", "x=1", (ok, t) => error = ok ? null : t);
        Run(() => text != null && error != null);
        Assert.Equal("hello", text);
        Assert.Contains("404", error);
        Assert.Equal(serial, failedSerial);
    }

    [Fact]
    public void DownloadWritesTheFileAndReportsFailure()
    {
        Directory.CreateDirectory(Path.Combine(dir, "www"));
        File.WriteAllText(Path.Combine(dir, "www", "f.bin"), "0123456789");
        using var server = new Stubs.FileServer(Path.Combine(dir, "www"));
        var download = GameEntry.Download;
        object done = null;
        DownloadFailureEventArgs failure = null;
        // UserData comes back unchanged in both events, so "f" marks success and "n" the failure.
        download.DownloadSuccess += (s, e) => done = e.UserData;
        download.DownloadFailure += (s, e) => failure = e;
        string path = Path.Combine(dir, "tmp", "f_tmp");
        download.AddDownload(path, server.Url + "f.bin", false, "f");
        download.AddDownload(path + "2", server.Url + "none.bin", false, "n");
        Run(() => done != null && failure != null);
        Assert.Equal("0123456789", File.ReadAllText(path));
        Assert.Equal("n", failure.UserData);
        // The failure message starts with the HTTP status line.
        Assert.StartsWith("HTTP/1.1 404", failure.ErrorMessage);
    }

    [Fact]
    public void TimerFiresItsRepeatCountAndStopsWhenRemoved()
    {
        int counted = 0, endless = 0;
        // With zero delay and interval, each timer fires once a frame: a count of 3 stops after
        // three frames, while a count of 0 keeps firing, five times in five frames.
        GameEntry.Timer.AddTimer(0f, 0f, 3, () => counted++);
        int id = GameEntry.Timer.AddTimer(0f, 0f, 0, () => endless++);
        Frames(5);
        Assert.Equal(3, counted);
        Assert.Equal(5, endless);
        GameEntry.Timer.RemoveTimer(id);
        Frames(3);
        // After RemoveTimer the endless count stays at 5 over three more frames.
        Assert.Equal(5, endless);
    }
}
