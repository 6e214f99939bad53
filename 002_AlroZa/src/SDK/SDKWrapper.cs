/*
 * Lazily built singleton whose private constructor picks one SDKInterface back end from
 * Application.platform. Every member except SaveAppStep then forwards its call to that back end
 * unchanged. Android gets SDKInterfaceAndroid; the editor and desktop players on Windows, macOS
 * and Linux get SDKInterfacePC; any other platform gets SDKInterfaceDefault. The back end is
 * chosen once, at the first read of Instance, and stored in a readonly field, so every later
 * result depends on that one choice. SaveAppStep only logs.
 */
using UnityEngine;

namespace SDK
{
    /// <summary>
    /// 平台SDK入口: picks the back end for the platform and forwards to it. Answers of the platform
    /// come back through SDKCallBack.
    /// </summary>
    public class SDKWrapper
    {
        /// <summary>
        /// Stays null until the first read of Instance. Nothing resets it, so one wrapper and one
        /// back end serve the whole run.
        /// </summary>
        private static SDKWrapper _instance;
        /// <summary>
        /// Assigned once in the constructor and readonly after that, so every forwarding call below
        /// reaches the same back end object.
        /// </summary>
        private readonly SDKInterface _sdk;

        public static SDKWrapper Instance
        {
            get
            {
                // The first read runs the constructor and its platform switch. Later reads return
                // the stored object without switching again.
                if (_instance == null)
                {
                    _instance = new SDKWrapper();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to get a wrapper.
        /// </summary>
        private SDKWrapper()
        {
            // Example: in the Unity editor on macOS, Application.platform is OSXEditor, which
            // falls through to SDKInterfacePC. An iOS player matches no listed case and gets
            // SDKInterfaceDefault.
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    _sdk = new SDKInterfaceAndroid();
                    break;
                case RuntimePlatform.WindowsEditor:
                case RuntimePlatform.OSXEditor:
                case RuntimePlatform.LinuxEditor:
                case RuntimePlatform.WindowsPlayer:
                case RuntimePlatform.OSXPlayer:
                case RuntimePlatform.LinuxPlayer:
                    _sdk = new SDKInterfacePC();
                    break;
                default:
                    _sdk = new SDKInterfaceDefault();
                    break;
            }
        }

        public int Channel
        {
            // Read from the back end on every access, with no caching. It gives the same value as
            // GetChannel().
            get { return _sdk.GetChannel(); }
        }

        public string ChannelName
        {
            get { return _sdk.GetChannelName(); }
        }

        /// <summary>
        /// Despite the Get prefix this is a property, so Lua reads it as a field through
        /// get_GetAppVersion rather than calling it.
        /// </summary>
        public int GetAppVersion
        {
            get { return _sdk.GetAppVersion(); }
        }

        public string udid
        {
            // Queried from the back end every time it is read; the wrapper keeps no copy.
            get { return _sdk.GetUDID(); }
        }

        /// <summary>
        /// Method form of Channel, for callers that invoke a method rather than read a property.
        /// </summary>
        public int GetChannel()
        {
            return _sdk.GetChannel();
        }

        /// <summary>
        /// 记录启动步骤
        /// </summary>
        public void SaveAppStep(string step)
        {
            // The step is only written to the Unity log with a fixed prefix. Unlike every other
            // member it never reaches _sdk, so no back end sees the steps.
            Debug.Log("SaveAppStep: " + step);
        }

        public int GetAppId()
        {
            return _sdk.GetAppId();
        }

        public void SDKInit()
        {
            _sdk.SDKInit();
        }

        public void DoLogin()
        {
            _sdk.DoLogin();
        }

        public void DoLoginQQ()
        {
            _sdk.DoLoginQQ();
        }

        public void DoLoginWeChat()
        {
            _sdk.DoLoginWeChat();
        }

        public void DoLoginVisitor()
        {
            _sdk.DoLoginVisitor();
        }

        public bool HadLogin()
        {
            return _sdk.HadLogin();
        }

        public void DoLogout()
        {
            _sdk.DoLogout();
        }

        public bool IsUseSDKLogin()
        {
            return _sdk.IsUseSDKLogin();
        }

        public void SdkUserBindPhone()
        {
            _sdk.SdkUserBindPhone();
        }

        public void OpenUserCenter()
        {
            _sdk.OpenUserCenter();
        }

        public void ShowAccountCenter()
        {
            _sdk.ShowAccountCenter();
        }

        /// <summary>
        /// All nine values pass through unchanged and in the same order. The wrapper does no
        /// checking of amounts or ids, so any validation happens in the back end.
        /// </summary>
        public void Pay(string appuserid, int waresid, float iprice, string cporderid, string notifyurl, string paykey, string productName, string value, string serverIP)
        {
            _sdk.Pay(appuserid, waresid, iprice, cporderid, notifyurl, paykey, productName, value, serverIP);
        }

        /// <summary>
        /// Same as Pay with payType added in front; nothing at this layer maps payType to a
        /// particular route.
        /// </summary>
        public void CustomPay(string payType, string appuserid, int waresid, float iprice, string cporderid, string notifyurl, string paykey, string productName, string value, string serverIP)
        {
            _sdk.CustomPay(payType, appuserid, waresid, iprice, cporderid, notifyurl, paykey, productName, value, serverIP);
        }

        public string GetKeyStringValue(string key)
        {
            return _sdk.GetKeyStringValue(key);
        }

        public string GetMacAddr()
        {
            return _sdk.GetMacAddr();
        }

        public string GetImei()
        {
            return _sdk.GetImei();
        }

        public string GetModel()
        {
            return _sdk.GetModel();
        }

        public string GetSystemVersion()
        {
            return _sdk.GetSystemVersion();
        }

        /// <summary>
        /// Battery and network state arrive together in one int. Its layout belongs to the back
        /// end, and this layer does not split it.
        /// </summary>
        public int GetBatteryAndNetState()
        {
            return _sdk.GetBatteryAndNetState();
        }

        public bool HasCutout()
        {
            return _sdk.HasCutout();
        }

        public string GetCutoutInfo()
        {
            return _sdk.GetCutoutInfo();
        }

        public bool CheckHuganbao(string huganbaoPackageName)
        {
            return _sdk.CheckHuganbao(huganbaoPackageName);
        }

        public string GetJPushRID()
        {
            return _sdk.GetJPushRID();
        }

        public string GetRalleDexPF()
        {
            return _sdk.GetRalleDexPF();
        }

        public void ReportBI(string name, string jsonData)
        {
            _sdk.ReportBI(name, jsonData);
        }

        public void SubmitExtraData(string extraData)
        {
            _sdk.SubmitExtraData(extraData);
        }

        /// <summary>
        /// The three AddLocalPush overloads differ only in how the time is given. This one takes a
        /// full year-to-second date, the next a weekday plus time of day, and the last a delay in
        /// seconds. The Lua binding picks among them by argument count.
        /// </summary>
        public void AddLocalPush(string identifier, string title, string subTitle, string body, bool isRepeat, int badge, int year, int month, int day, int hour, int minute, int second)
        {
            _sdk.AddLocalPush(identifier, title, subTitle, body, isRepeat, badge, year, month, day, hour, minute, second);
        }

        public void AddLocalPush(string identifier, string title, string subTitle, string body, bool isRepeat, int badge, int weekday, int hour, int minute, int second)
        {
            _sdk.AddLocalPush(identifier, title, subTitle, body, isRepeat, badge, weekday, hour, minute, second);
        }

        public void AddLocalPush(string identifier, string title, string subTitle, string body, bool isRepeat, int badge, int delaySecond)
        {
            _sdk.AddLocalPush(identifier, title, subTitle, body, isRepeat, badge, delaySecond);
        }

        public void RemoveLocalPush(string identifier)
        {
            _sdk.RemoveLocalPush(identifier);
        }

        public void ClearBadge()
        {
            _sdk.ClearBadge();
        }

        public void YouMengShare(string platform, string path)
        {
            _sdk.YouMengShare(platform, path);
        }

        public void OpenPhotoLibrary()
        {
            _sdk.OpenPhotoLibrary();
        }

        public void OpenCamera()
        {
            _sdk.OpenCamera();
        }

        public void SaveImageToPhotoLibrary(string savePath)
        {
            _sdk.SaveImageToPhotoLibrary(savePath);
        }

        public void UpdateAndroidAPK(string apkUrl)
        {
            _sdk.UpdateAndroidAPK(apkUrl);
        }

        /// <summary>
        /// Returns whatever progress the back end reports at the moment of the call. The wrapper
        /// stores no download state, so each call asks the back end again.
        /// </summary>
        public int GetProgress()
        {
            return _sdk.GetProgress();
        }

        public void Install()
        {
            _sdk.Install();
        }

        public void DelInstallApk()
        {
            _sdk.DelInstallApk();
        }

        public void ShowCustomerService(bool bShow)
        {
            _sdk.ShowCustomerService(bShow);
        }

        public void OpenUserServer()
        {
            _sdk.OpenUserServer();
        }

        public void OpenTapTapMoment()
        {
            _sdk.OpenTapTapMoment();
        }

        public void ShowRequestStoreReview()
        {
            _sdk.ShowRequestStoreReview();
        }

        public void SetSdkVisible(bool bVisible)
        {
            _sdk.SetSdkVisible(bVisible);
        }

        public bool IsUseSDKExit()
        {
            return _sdk.IsUseSDKExit();
        }

        public void DoExit()
        {
            _sdk.DoExit();
        }

        public void RestartApplication()
        {
            _sdk.RestartApplication();
        }
    }
}
