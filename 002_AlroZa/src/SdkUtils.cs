/*
 * Static helpers over the SDK singletons: InitSdkSystem just reads both Instance properties and
 * discards them, and the setters install handlers on SDKCallBack.Instance.
 */
using SDK;

public static class SdkUtils
{
    public static void InitSdkSystem()
    {
        SDKWrapper wrapper = SDKWrapper.Instance;
        SDKCallBack callBack = SDKCallBack.Instance; 
    }

    public static SDKWrapper getWrapper()
    {
        return SDKWrapper.Instance;
    }

    /// <summary>
    /// Assignment, so each call replaces the handler set before.
    /// </summary>
    public static void SetSdkCallbackHandler(SDKCallBack.SdkHandler handler)
    {
        SDKCallBack.Instance.OnSdkCallback = handler;
    }

    public static void SetPasteboardHandler(SDKCallBack.OnPasteboardCallbackEvent handler)
    {
        SDKCallBack.Instance.OnPasteboardCallback = handler; 
    }
    public static void SetOpenPhotoLibrary(SDKCallBack.OpenPhotoLibrary handler)
    {
        SDKCallBack.Instance.OnOpenPhotoLibrary = handler;
    }

    public static bool IsInit
    {
        get {
            return SDKCallBack.Instance.IsSdkInit;
        }
    }
}
