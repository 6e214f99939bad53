using System;
using System.Collections.Generic;
using System.IO;
using SDK;
using UnityEngine;

/// <summary>
/// 启动更新流程: 显示启动界面, 获取热更新地址, 检查并下载更新, 然后触发 SimpleEventType.DestroyApp
/// 继续启动. Hotfixer answers on worker threads; its answers are raised as CommonEvents on the
/// main thread (an update action bound on AppBehaviour).
/// </summary>
public static class UpdateMain
{
    private const string TmpDirName = "hotfix_tmp/";

    private static UpdateView _view;
    private static Hotfixer _hotfixer;
    private static string _resUrl;
    private static long _updateBytes;
    private static List<string> _newFiles;
    private static readonly List<Action> _mainThreadActions = new List<Action>();

    public static void Start()
    {
        _view = new UpdateView();
        AppMgr.EventManager.AddListener((uint)CommonEvent.StartGame, OnStartGame);
        AppMgr.EventManager.AddListener((uint)CommonEvent.OkRetry, OnOkRetry);
        AppMgr.EventManager.AddListener((uint)CommonEvent.HotfixUrlRetry, OnHotfixUrlRetry);
        AppBehaviour.BindUpdateAction(RunMainThreadActions);
        Trigger(CommonEvent.StartCheck);
        RequestHotfixUrl();
    }

    public static void Destroy()
    {
        AppBehaviour.UnbindUpdateAction(RunMainThreadActions);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.StartGame, OnStartGame);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.OkRetry, OnOkRetry);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.HotfixUrlRetry, OnHotfixUrlRetry);
        lock (_mainThreadActions)
        {
            _mainThreadActions.Clear();
        }
        _hotfixer = null;
        _newFiles = null;
        _view = null;
    }

    private static void RequestHotfixUrl()
    {
        var sdk = SDKWrapper.Instance;
        HotfixHelper.GetHotfixUrl(sdk.Channel, sdk.GetAppVersion, success => Post(() => OnHotfixUrl(success)));
    }

    private static void OnHotfixUrl(bool success)
    {
        if (!success)
        {
            Fail(CommonEvent.GetHotfixUrlFail);
            return;
        }
        // 强制整包更新: 不做资源更新, Lua 由 AppMgr.GetHotfixUrl() 为空得知
        if (HotfixHelper.ForceUpdate)
        {
            Finish();
            return;
        }
        _resUrl = HotfixHelper.HotFixUrl;
        SeedLocalFiles();
        _hotfixer = new Hotfixer(_resUrl + AppConst.UpdateVersionFileName, _resUrl + AppConst.VersionFileName,
            AppConst.UpdateVersionFilePath, AppConst.VersionFilePath);
        _hotfixer.OnCheck += (state, totalBytes, totalCount) => Post(() => OnCheck(state, totalBytes));
        _hotfixer.OnUpdate += (state, progress, received, total, downCount, totalCount) => Post(() => OnUpdate(state, downCount, totalCount));
        _hotfixer.OnMove += OnMove;
        _hotfixer.HotfixCompleted += arg => Post(() => OnCompleted(arg));
        _hotfixer.CheckUpdate();
    }

    /// <summary>
    /// The local version and file list start as the bundled ones, so that only changed files are
    /// downloaded.
    /// </summary>
    private static void SeedLocalFiles()
    {
        if (!File.Exists(AppConst.UpdateVersionFilePath))
        {
            File.WriteAllText(AppConst.UpdateVersionFilePath, BetterStreamingAssets.ReadAllText(AppConst.UpdateVersionFileName));
        }
        if (!File.Exists(AppConst.VersionFilePath))
        {
            File.WriteAllLines(AppConst.VersionFilePath, BetterStreamingAssets.ReadAllLines(AppConst.VersionFileName));
        }
    }

    private static void OnCheck(Hotfixer.CheckState state, long totalBytes)
    {
        switch (state)
        {
            case Hotfixer.CheckState.NoUpdate:
                Finish();
                break;
            case Hotfixer.CheckState.NeedUpdate:
                _updateBytes = totalBytes;
                ConfirmUpdate();
                break;
            case Hotfixer.CheckState.Deprecated:
                Trigger(CommonEvent.UpdateFail);
                break;
            default:
                Fail(CommonEvent.CheckHotfixUpdateFail);
                break;
        }
    }

    private static void ConfirmUpdate()
    {
        var root = Path.GetPathRoot(Path.GetFullPath(AppConst.DataPath));
        if (new DriveInfo(root).AvailableFreeSpace < _updateBytes)
        {
            Trigger(CommonEvent.DickFull);
            return;
        }
        if (NetUtils.GetCurNetReachability() == NetworkReachability.ReachableViaCarrierDataNetwork)
        {
            var msg = string.Format("当前为移动网络,更新需要下载{0:F2}MB,是否继续?", _updateBytes / 1048576f);
            AppMgr.EventManager.TriggerEvent(new MsgEvent(msg, (uint)CommonEvent.NotInWifi));
            return;
        }
        StartUpdate();
    }

    private static void StartUpdate()
    {
        var tmpDir = AppConst.DataPath + TmpDirName;
        Directory.CreateDirectory(tmpDir);
        AppMgr.EventManager.TriggerEvent(new MsgEvent("正在下载更新文件", (uint)CommonEvent.UpdateText));
        _hotfixer.StartUpdate(tmpDir, AppConst.DataPath, _resUrl);
    }

    private static void OnUpdate(Hotfixer.UpdateState state, int downCount, int totalCount)
    {
        if (state == Hotfixer.UpdateState.UpdateProgress)
        {
            AppMgr.EventManager.TriggerEvent(new ProgressEvent(downCount, totalCount, (uint)CommonEvent.UpdateProgress));
            Trigger(CommonEvent.DownLoadUpdateSpeed);
        }
        else if (state == Hotfixer.UpdateState.None)
        {
            Trigger(CommonEvent.UpdateFail);
        }
    }

    // Runs on the Hotfixer's thread: the names of the new files are gone once it has finished.
    private static void OnMove(Hotfixer.MoveEventArg arg, float progress)
    {
        if (arg == Hotfixer.MoveEventArg.Begin)
        {
            _newFiles = _hotfixer.NewFiles;
        }
        else if (arg == Hotfixer.MoveEventArg.Progress)
        {
            var percent = (int)(progress * 100);
            Post(() => AppMgr.EventManager.TriggerEvent(new ProgressEvent(percent, 100, (uint)CommonEvent.MoveFileProgress)));
        }
    }

    private static void OnCompleted(Hotfixer.CompletedEventArg arg)
    {
        switch (arg)
        {
            case Hotfixer.CompletedEventArg.Success:
                ResourceFileMgr.SetStorageFiles(_newFiles);
                Finish();
                break;
            case Hotfixer.CompletedEventArg.MoveFilesFail:
                Trigger(CommonEvent.DownLoadHotfixFail);
                break;
            default:
                Trigger(CommonEvent.UpdateFail);
                break;
        }
    }

    private static void Finish()
    {
        Trigger(CommonEvent.CheckUpdateFinish);
        AppMgr.EventManager.TriggerEvent(new SimpleEventData(SimpleEventType.DestroyApp));
    }

    private static void OnStartGame(IEventData obj)
    {
        if (_hotfixer == null)
        {
            RequestHotfixUrl();
        }
        else
        {
            _hotfixer.Retry();
        }
    }

    private static void OnOkRetry(IEventData obj)
    {
        StartUpdate();
    }

    private static void OnHotfixUrlRetry(IEventData obj)
    {
        RequestHotfixUrl();
    }

    private static void Fail(CommonEvent evt)
    {
        if (NetUtils.GetCurNetReachability() == NetworkReachability.NotReachable)
        {
            evt = CommonEvent.NetNotConnected;
        }
        Trigger(evt);
    }

    private static void Trigger(CommonEvent evt)
    {
        AppMgr.EventManager.TriggerEvent(new SimpleEventData((uint)evt));
    }

    private static void Post(Action action)
    {
        lock (_mainThreadActions)
        {
            _mainThreadActions.Add(action);
        }
    }

    private static void RunMainThreadActions()
    {
        Action[] actions;
        lock (_mainThreadActions)
        {
            if (_mainThreadActions.Count == 0)
            {
                return;
            }
            actions = _mainThreadActions.ToArray();
            _mainThreadActions.Clear();
        }
        foreach (var action in actions)
        {
            action();
        }
    }
}
