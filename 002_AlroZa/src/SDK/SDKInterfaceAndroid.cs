/*
 * Implements the SDK contract on Android by forwarding nearly every call by name to one Java
 * object, fetched from the game's main activity class. Image sharing goes to a separate Java class
 * instead. The SDKCall helpers wrap each Java call so that a Java-side failure is logged and
 * turned into the default value of the return type. Several read-only values are cached in fields
 * after the first useful answer. Each cache treats its default value as "not fetched yet", so a
 * failed call is retried on the next access.
 */
using System;
using UnityEngine;

namespace SDK
{
    class SDKInterfaceAndroid : SDKInterface
    {
        /// <summary>
        /// The Java object that receives every SDKCall; set once in the constructor and never
        /// replaced.
        /// </summary>
        readonly AndroidJavaObject m_Common;
        readonly AndroidJavaClass m_ShareManager;

        private string udid;

        /// <summary>
        /// 原先的androidObject对象.
        /// </summary>
        public SDKInterfaceAndroid()
        {
            // The class handle is needed only to fetch the shared instance, so it is disposed
            // right away while the returned object is kept.
            using (AndroidJavaClass mainActivityClass = new AndroidJavaClass("com.jalrorio.game.MainActivity"))
            {
                this.m_Common = mainActivityClass.CallStatic<AndroidJavaObject>("getCommonInstance");
            }
            // Kept for the life of this object; only YouMengShare uses it.
            m_ShareManager = new AndroidJavaClass("com.thirdparty.share.ShareManager");
        }

        public T SDKCall<T>(string method, params object[] args)
        {
            try
            {
                // Unity builds the Java method signature from the argument types, so the C# types
                // passed (int, float, bool, string) must match the Java parameters.
                return this.m_Common.Call<T>(method, args);
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
                // A failure yields 0, false or null depending on T, and the callers below treat
                // those values as "no answer".
                return default(T);
            }
        }

        public void SDKCall(string method, params object[] args)
        {
            try
            {
                this.m_Common.Call(method, args);
            }
            catch (Exception e)
            {
                Debug.LogError(e.ToString());
            }
        }
        public override int GetAppId()
        {
            return SDKCall<int>("getAppId");
        }
        private int channelId;
        private string channelName;
        private int AppVer;


        public override string GetUDID()
        {
            // Null means "not fetched yet"; after the first call the field holds a value and is
            // reused.
            if (udid == null)
            {
                udid = SDKCall<string>("getGameUDID");
                // A null or empty native id is replaced by Unity's device identifier before it is
                // cached.
                if (string.IsNullOrEmpty(udid))
                {
                    udid = UnityEngine.SystemInfo.deviceUniqueIdentifier;
                }
            }
            return udid;
        }
        public override string GetMacAddr()
        {
            return SDKCall<string>("getMacAddress");
        }
        public override string GetImei()
        {
            return SDKCall<string>("getImei");
        }
        public override string GetKeyStringValue(string key)
        {
            return SDKCall<string>("tryGetApplicationMetaDataStringValue", key);
        }
        public override bool IsUseSDKLogin()
        {
            // The HaiMa and Test channels return false without asking Java; every other channel
            // asks the native side.
            if (SdkUtils.getWrapper().Channel== (int)ChannelType.HaiMa
                || SdkUtils.getWrapper().Channel == (int)ChannelType.Test
                ) return false;
            return SDKCall<bool>("IsUseSDKLogin");
        }
        public override void DoLogin()
        {
            SDKCall("doLogin");
        }
        public override bool HadLogin()
        {
            // Logged in means the native user name is non-empty; a failed call returns null and so
            // reads as logged out.
            return !string.IsNullOrEmpty(SDKCall<string>("getUserName"));
        }
        public override void DoLogout()
        {
            SDKCall("doLogout");
        }
        public override int GetChannel()
        {
            // 0 doubles as "not fetched", so a native answer of 0, or a failed call, is fetched
            // again on every access.
            if (channelId == 0)
            {
                channelId = SDKCall<int>("getChannel");
            }
            return channelId;
        }

        public override string GetChannelName()
        {
            // Null-based cache: an empty name is cached, while a null (including one from a failed
            // call) is asked for again next time.
            if (channelName == null)
            {
                channelName = SDKCall<string>("getChannelName");
            }
            return channelName;
        }
        public override int GetAppVersion()
        {
            // Same zero-as-unset cache as GetChannel.
            if (AppVer == 0)
            {
                AppVer = SDKCall<int>("getMetaDataAppVersion");
            }
            return AppVer;
        }

        public override void Pay(string appuserid, int waresid, float iprice, string cporderid, string notifyurl,
           string paykey, string productName, string value, string serverIP)
        {
            // Arguments go across in declaration order, with iprice as a Java float and waresid as
            // an int.
            SDKCall("pay", appuserid, waresid, iprice,
                cporderid, notifyurl, paykey, productName, value, serverIP);
        }
        public override int GetBatteryAndNetState()
        {
            return SDKCall<int>("getBatteryAndNetState");
        }

        public override void ReportBI(string name, string jsonData)
        {
            SDKCall("reportBI", name, jsonData);
        }

        public override void SubmitExtraData(string extraData)
        {
            SDKCall("submitExtraData", extraData);
        }

        public bool CopyStreamingAssets(string srcPath, string dstPath)
        {
            return SDKCall<bool>("copyStreamingAssets", srcPath, dstPath);
        }
        public override void ShowCustomerService(bool bShow)
        {
            SDKCall("showCustomerServiceSystem", bShow);
        }
        public override void RestartApplication()
        {
            SDKCall("restartApplication");
        }
        public override void DoLoginQQ()
        {
            SDKCall("doLoginQQ");
        }

        public override void DoLoginWeChat()
        {
            SDKCall("doLoginWeChat");
        }
        public override void DoLoginVisitor()
        {
            SDKCall("doLoginVisitor");
        }
        public override void DoExit()
        {
            SDKCall("doExit");
        }
        public override void CustomPay(string payType, string appuserid, int waresid, float iprice,
           string cporderid, string notifyurl, string paykey, string productName, string value, string serverIP)
        {
            SDKCall("CustomPay", payType, appuserid, waresid, iprice,
                cporderid, notifyurl, paykey, productName, value, serverIP);
        }
        public override bool IsUseSDKExit()
        {
            // Any failure of this call reads as false, which falls back to the game's own exit
            // handling.
            return SDKCall<bool>("isHaveThirdPartyExit");
        }
        public override void UpdateAndroidAPK(string apkUrl)
        {
            SDKCall("UpdateAndroidAPK", apkUrl);
        }
        public override int GetProgress()
        {
            return SDKCall<int>("getProgress");
        }

        public override string GetModel()
        {
            return SDKCall<string>("getModel");
        }
        public override void Install()
        {
            SDKCall("InstallApk");
        }
        public override void DelInstallApk()
        {
            SDKCall("DelInstallApk");
        }

        public override void YouMengShare(string platform, string path)
        {
            // Called directly rather than through SDKCall, so a Java exception here is not caught
            // and reaches the caller.
            m_ShareManager.CallStatic("directShareImageForUnity", platform, path);
        }

        public override void SdkUserBindPhone()
        {
            SDKCall("SdkUserBindPhone");
        }

        private string sysVer = String.Empty;

        public override string GetSystemVersion()
        {
            // Cached only once it is non-empty; an empty or failed answer is asked for again next
            // time.
            if(string.IsNullOrEmpty(sysVer)){
                sysVer = SDKCall<string>("getSystemVersion");    
            }
            return sysVer;
        }
        public override void SetSdkVisible(bool bVisible)
        {
            SDKCall("ShowGameFloat", bVisible);
        }

        public override bool HasCutout()
        {
            return SDKCall<bool>("hasCutout");
        }

        public override string GetCutoutInfo()
        {
            return SDKCall<System.String>("getCutoutInfo");
        }

        public override void SDKInit()
        {
            SDKCall("SDKInit");
        }
        public override void OpenTapTapMoment()
        {
            SDKCall("OpenTapTapMoment");
        }

        public override void OpenUserServer()
        {
            SDKCall("OpenUserServer");
        }

        public override void OpenUserCenter()
        {
            SDKCall("OpenUserCenter");
        }

        public override bool CheckHuganbao(string huganbaoPackageName)
        {
           return  SDKCall<bool>("GetHuGanBao", huganbaoPackageName);
        }

        /// <summary>
        /// 添加本地定时推送(年月日时分秒).
        /// </summary>
        /// <param name="identifier">IOS: 推送通知的唯一标识</param>
        /// <param name="title">推送通知的title</param>
        /// <param name="subTitle">推送通知的副标题</param>
        /// <param name="body">推送通知的message内容</param>
        /// <param name="isRepeat">是否重复</param>
        /// <param name="badge">IOS角标设置推送一次存活时长</param>
        public override void AddLocalPush(string identifier,string title, string subTitle, string body, bool isRepeat, int badge, int year, int month, int day, int hour, int minute, int second)
        {
            // The three AddLocalPush overloads share one Java name and differ in argument count
            // (12, 10 and 7), which selects the matching Java overload.
            SDKCall("AddLocalPush", identifier, title, subTitle, body, isRepeat, badge, year, month, day, hour, minute, second);
        }
        /// <summary>
        /// 添加本地定时推送(周时分秒).
        /// </summary>
        /// <param name="weekday">getPushTimeWeekDay若为在周一至周日某一天推送则设置为(1~7)</param>
        public override void AddLocalPush(string identifier, string title, string subTitle, string body, bool isRepeat, int badge, int weekday, int hour, int minute, int second)
        {
            SDKCall("AddLocalPush", identifier, title, subTitle, body, isRepeat, badge, weekday, hour, minute, second);
        }
        /// <summary>
        /// 添加本地定时推送(间隔秒).
        /// </summary>
        /// <param name="delaySecond">多少秒之后推送（注：秒，如: 60)</param>
        public override void AddLocalPush(string identifier, string title, string subTitle, string body, bool isRepeat, int badge, int delaySecond)
        {
            SDKCall("AddLocalPush", identifier, title, subTitle, body, isRepeat, badge, delaySecond);
        }

        /// <summary>
        /// android : 本地定时推送tagId
        /// </summary>
        /// <param name="identifier"></param>
        public override void RemoveLocalPush(string identifier)
        {
            SDKCall("RemoveLocalPush", identifier);
        }

        public override void ClearBadge()
        {
            SDKCall("ClearBadge");
        }


        /// <summary>
        /// 极光推送，获取RID
        /// </summary>
        /// <returns></returns>
        public override string GetJPushRID()
        {
            return SDKCall<string>("GetJPushRegisterId");
        }
    }
}
