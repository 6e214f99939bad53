/// <summary>
/// 应用生命周期事件
/// </summary>
public static class SimpleEventType
{
    // Raised by UpdateMain when the update flow is over; AppMgr then starts the resource manager and Lua.
    public const uint DestroyApp = 1;
    public const uint UpDateFinish = (uint)CommonEvent.ResMgrInited;
    public const uint OnGameInited = (uint)CommonEvent.GameInited;
    public const uint AppQuit = 2;
}
