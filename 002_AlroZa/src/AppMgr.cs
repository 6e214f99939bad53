/*
 * Boots the app and gives static access to its event, script and resource managers. Start applies
 * device settings, creates the event manager, has AppBehaviour pump its queue, and listens for
 * DestroyApp. When that event is dispatched, OnStartApp sets logging, initializes the resource
 * manager, signals UpDateFinish, stops pumping the queue, and starts the Lua engine two frames
 * later. Despose tears these down in reverse.
 */
using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using DG.Tweening;
using LuaInterface;
using SDK;
using UnityEngine;
using Debug = UnityEngine.Debug;

public static class AppMgr
{
    private static bool _Init = false;
    /// <summary>
    /// Runs through AppBehaviour's update binding, letting queued events use up to 20 ms per call.
    /// </summary>
    private static Action _eventUpdateAction = () =>
    {
        if (null != _EventMgr)
        {
            _EventMgr.Update(20);
        }
    };
    private static IEventMgr _EventMgr;
    private static IScriptMgr _ScriptMgr;
    private static IResourceMgr _ResourceMgr;
    private static int _resVer = 0;

    private const string _Tips = "You Must Call AppMgr.Init Before Use It's Manager Members!";
    private static Stopwatch _watch;

    private static void StartScript()
    {
        _ScriptMgr = new LuaMgr();
        _ScriptMgr.StartScriptEngine();
    }

    //初始化游戏管理器
    private static void OnStartApp(IEventData obj)
    {
        var channel = SDKWrapper.Instance.GetChannel();

        if (Application.platform == RuntimePlatform.WindowsEditor ||
            Application.platform == RuntimePlatform.OSXEditor)
        {
            Debug.unityLogger.logEnabled = true;
        }
        else
        {
            // Outside the editor, logging is on only for these listed channel values.
            if( channel.Equals(30000) || channel.Equals(40001)  || channel.Equals(0) || channel.Equals(3000))
            {
                Debug.unityLogger.logEnabled = true;
            }
            else
            {
                Debug.unityLogger.logEnabled = false;
            }
        }

        // The handler is removed before it is added, so running OnStartApp more than once leaves
        // just one subscription.
        Application.lowMemory -= OnLowMemory;
        Application.lowMemory += OnLowMemory;

        SDKWrapper.Instance.SaveAppStep("3");
        
        // If init fails, the method returns with its listener and the update pump still in place,
        // so a later DestroyApp event runs it again.
        if(!ResourceMgr.Init())
        {
            return;
        }
        
        SDKWrapper.Instance.SaveAppStep("4");
        // Fired synchronously, so its listeners run before this listener and the queue pump are
        // removed.
        EventManager.TriggerEvent(new SimpleEventData(SimpleEventType.UpDateFinish));
        AppBehaviour.UnbindUpdateAction(_eventUpdateAction);
        _EventMgr.RemoveListener(SimpleEventType.DestroyApp, OnStartApp);
        AppBehaviour.Instance.StartCoroutine(StartScriptProcess());
        
    }

    private static void OnLowMemory()
    {
        Debug.LogError("————————————————————lowMemory————————————————————！！！！！！！！");
        // The managed heap is collected both before and after the script GC, so objects that the
        // script side releases are also freed.
        Resources.UnloadUnusedAssets();
        GC.Collect();
        if (null != _ScriptMgr)
        {
            _ScriptMgr.GC();
        }
        GC.Collect();
    }

    public static void GCTest()
    {
        Resources.UnloadUnusedAssets();
        GC.Collect();
        _ScriptMgr.GC();
        GC.Collect();
    }

    [NoToLua]
    public static void PrintLua()
    {
        _ScriptMgr.PrintLua();
    }
    
    [NoToLua]
    public static void RecordLua(bool isBefore)
    {
        _ScriptMgr.RecordLua(isBefore);
    }
    
    [NoToLua]
    public static void CompareTwoLuaFile()
    {
        _ScriptMgr.CompareLua();
    }
    
    [NoToLua]
    public static void LuaGc()
    {
        Debug.Log("LuaGcLuaGcLuaGc");
        _ScriptMgr.GC();
    }
    
    /// <summary>
    /// Waits two frames before the script engine starts.
    /// </summary>
    private static IEnumerator StartScriptProcess() {
        yield return null;
        yield return null;
        
        StartScript();
    }
    
    public static void Start()
    {
        Debug.Log("AppCom: 1.1.5");
        Application.runInBackground = true;
        Input.multiTouchEnabled = false;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        _Init = true;
        // The event manager has to exist before the update pump and listener below are registered
        // against it.
        _EventMgr = new EventManager();
        BetterStreamingAssets.Initialize();

        AppBehaviour.BindUpdateAction(_eventUpdateAction);
        
        _EventMgr.AddListener(SimpleEventType.DestroyApp, OnStartApp);
        //初始化AssetsBundle路径
        ResourceFileMgr.Init();
        
        _ResourceMgr = new AssetBundleMgr();

        SDKWrapper.Instance.SaveAppStep("2");

        UpdateMain.Start();
    }

    //释放资源
    public static void Despose()
    {
        if(null != _EventMgr)
        {
            // AppQuit is dispatched synchronously before the script engine stops, so its handlers
            // still run with the engine alive.
            _EventMgr.TriggerEvent(new SimpleEventData(SimpleEventType.AppQuit));
        }

        if (null != _ScriptMgr)
        {
            _ScriptMgr.StopScriptEngine();
            _ScriptMgr.Destroy();
        }

        if (null != ResourceMgr)
        {
            ResourceMgr.Clear();
        }
    }

    public static void OnGameInited()
    {
        EventManager.TriggerEvent(new SimpleEventData(SimpleEventType.OnGameInited));
        // The event is triggered before UpdateMain is destroyed.
        UpdateMain.Destroy();
    }

    public static IEventMgr EventManager
    {
        get
        {
            // Created on first access, so this is never null; callers may run before Start.
            if (_EventMgr == null)
            {
                _EventMgr = new EventManager();
            }

            return _EventMgr;
        }
    }

    public static IScriptMgr ScriptManager
    {
        get
        {
            return _ScriptMgr;
        }
    }

    public static IResourceMgr ResourceMgr
    {
        get
        {
            return _ResourceMgr;
        }
    }

    internal static int GetResVersion()
    {
        var updateVer = 0;
        // The downloaded version file wins. Only when it is missing, unparseable or zero is the
        // bundled streaming-asset file read. For example, an update file holding "57" gives 57,
        // and with no update file, bundled "12" gives 12.
        if (File.Exists(AppConst.UpdateVersionFilePath))
        {
            var updateTxt = File.ReadAllText(AppConst.UpdateVersionFilePath);
            int.TryParse(updateTxt, out updateVer);
        }
        var localVer = 0;
        if (updateVer == 0)
        {
            var parseTxt =BetterStreamingAssets.ReadAllText(AppConst.UpdateVersionFileName);
            int.TryParse(parseTxt, out localVer);
        }
        // At most one of the two values is nonzero, so Max just picks whichever was read, or 0
        // when neither parsed.
        _resVer = Math.Max(localVer, updateVer);
        return _resVer;
    }

    public static int GetLocalVersion()
    {
        // Re-reads both files on every call rather than returning the cached value.
        _resVer = GetResVersion();
        return _resVer;
    }
    
    //获取渠道信息
    public static string GetChannelInfo()
    {
        var channelName = SDKWrapper.Instance.ChannelName;
        var chanelID = SDKWrapper.Instance.Channel;
        // Produces "name_id", for example "abc_5" for name "abc" and ID 5.
        return string.Format("{0}_{1}", channelName, chanelID);
    }
    
    //获取游戏Res版本信息
    public static string GetVersionInfo()
    {
        var appVer = SDKWrapper.Instance.GetAppVersion;
        var resVer = GetResVersion();

        // For example, app version 1.0 with resource version 12 gives "Ver:1.0_12".
        return string.Format("Ver:{0}_{1}", appVer, resVer);
    }

    /// <summary>
    /// 获取热更新资源地址
    /// </summary>
    public static string GetHotfixUrl()
    {
        // When an update is forced, no hotfix URL is given and callers get an empty string.
        if (!HotfixHelper.ForceUpdate)
        {
            return HotfixHelper.HotFixUrl;
        }

        return string.Empty;
    }

    public static void Quit()
    {
        Application.Quit();
    }
}
