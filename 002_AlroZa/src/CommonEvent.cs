/// <summary>
/// 启动与热更新界面的事件
/// </summary>
public enum CommonEvent : uint
{
    /// <summary>
    /// The members that follow count up by one from here, so HotfixUrlRetry is 1020.
    /// </summary>
    StartCheck = 1001,
    CheckUpdateFinish,
    UpdateFail,
    NetNotConnected,
    NotInWifi,
    DownLoadProgress,
    DickFull,
    ResMgrInited,
    GameInited,
    GetHotfixUrlFail,
    CheckHotfixUpdateFail,
    UpdateText,
    UpdateProgress,
    MoveFileProgress,
    DownLoadHotfixFail,
    DownLoadFailByNoNetwork,
    DownLoadUpdateSpeed,
    StartGame,
    OkRetry,
    HotfixUrlRetry,

    /// <summary>
    /// Explicit value outside that range; the uint base type allows this one to exceed
    /// int.MaxValue.
    /// </summary>
    ReadAssetFail = 2755397424u,
    DownLoadFailByThreeTimes = 113792764u,
}
