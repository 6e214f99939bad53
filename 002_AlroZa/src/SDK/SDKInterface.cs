/*
 * Defines the SDK contract the game calls on every platform. Identity and channel queries, login,
 * logout, exit and payment are abstract, so each platform class must supply them. Every other
 * member has a fallback that does nothing or returns a neutral value, which lets callers invoke
 * any member on any platform. The Android, Default and PC classes in this document each override a
 * different subset of these fallbacks.
 */
using UnityEngine;
using System.Net.NetworkInformation;

namespace SDK
{
    public abstract class SDKInterface
    {
        /// <summary>
        /// Every concrete platform class must implement these twelve abstract members; all members
        /// further down are optional overrides.
        /// </summary>
        public abstract int GetChannel();
        public abstract int GetAppVersion();
        public abstract string GetChannelName();
        public abstract int GetAppId();

        public abstract void DoLogin();
        public abstract void DoLoginQQ();
        public abstract void DoLoginWeChat();
        public abstract void DoLoginVisitor();
        public abstract void DoLogout();
        public abstract void DoExit();
        public abstract void Pay(string appuserid, int waresid, float iprice, string cporderid, string notifyurl, string paykey,
           string productName, string value, string serverIP);
        public abstract void CustomPay(string payType, string appuserid, int waresid, float iprice, string cporderid, string notifyurl, string paykey,
           string productName, string value, string serverIP);

        /// <summary>
        /// Every key gives an empty string unless a platform overrides this lookup.
        /// </summary>
        public virtual string GetKeyStringValue(string key)
        {
            return "";
        }


        /// <summary>
        /// 设备Mac地址.
        /// </summary>
        public virtual string GetMacAddr()
        {
            // Adapters are checked in enumeration order, and the first one whose address text is
            // non-empty wins.
            foreach (var adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                PhysicalAddress physicalAddress = adapter.GetPhysicalAddress();
                if (physicalAddress.ToString() != "")
                {
                    return physicalAddress.ToString();
                }
            }
            // If no adapter has an address, including when the adapter list is empty, the result
            // is the string "0".
            return "0";
        }

        public virtual string GetUDID()
        {
            // Falls back to Unity's device identifier; the Android class asks its native side
            // first.
            return SystemInfo.deviceUniqueIdentifier;
        }

        public virtual int GetBatteryAndNetState()
        {
            return 79;
        }

        public virtual void ReportBI(string name, string jsonData)
        {

        }


        public virtual void SubmitExtraData(string extraData)
        {

        }

        /// <summary>
        /// The base assumes a logged-in state. The Default and PC classes override this to false,
        /// and Android asks the native side.
        /// </summary>
        public virtual bool HadLogin()
        {
            return true;
        }

        internal bool HasAccountCenter()
        {
            return false;
        }

        public virtual void ShowAccountCenter()
        {
        }


        public virtual void ShowCustomerService(bool bShow)
        {
        }

        /// <summary>
        /// Off by default. Android asks the native side, and the PC class forces it on.
        /// </summary>
        public virtual bool IsUseSDKLogin()
        {
            return false;
        }

        /// <summary>
        /// Off unless overridden; only the Android class asks the native side for this.
        /// </summary>
        public virtual bool IsUseSDKExit()
        {
            return false;
        }

        public virtual void RestartApplication()
        {

        }
        public virtual void UpdateAndroidAPK(string apkUrl)
        {

        }

        internal void Exit()
        {

        }

        /// <summary>
        /// Reports 0 unless overridden; Android passes the native value through.
        /// </summary>
        public virtual int GetProgress()
        {
            return 0;
        }

        #region yema

        /// <summary>
        /// Returns the fixed text "pc" unless overridden; Android asks the native side.
        /// </summary>
        public virtual string GetModel()
        {
            return "pc";
        }

        public virtual void Install()
        {
        }

        public virtual void DelInstallApk()
        {
        }

        public virtual void YouMengShare(string platform, string path)
        {
        }

        /// <summary>
        /// 显示绑定手机号界面
        /// </summary>
        public virtual void SdkUserBindPhone()
        {
        }

        /// <summary>
        /// 获取IMEI.
        /// </summary>
        public virtual string GetImei()
        {
            // An empty string means the platform does not provide this value.
            return System.String.Empty;
        }
        /// <summary>
        /// 获取SystemVersion
        /// </summary>
        public virtual string GetSystemVersion()
        {
            return System.String.Empty;
        }

        public virtual void SetSdkVisible(bool bVisible)
        {

        }


        //刘海屏相关
        public virtual bool HasCutout()
        {
            // Without an override the screen counts as having no cutout, and GetCutoutInfo yields
            // an empty string.
            return false;
        }

        public virtual string GetCutoutInfo()
        {
            return System.String.Empty;
        }

        public virtual void SDKInit()
        {

        }

        public virtual void OpenTapTapMoment()
        {

        }


        public virtual void ShowRequestStoreReview()
        {

        }

        public virtual void OpenUserServer()
        {

        }

        public virtual void OpenUserCenter()
        {

        }

        public virtual bool CheckHuganbao (string huganbaoPackageName)
        {
            return false;
        }

        /// <summary>
        /// 添加本地定时推送(年月日时分秒).
        /// </summary>
        /// <param name="identifier">推送通知的唯一标识（ios）</param>
        /// <param name="title">推送通知的title</param>
        /// <param name="subTitle">副标题（需要端回调中设置一个getMessageIconResourceId</param>
        /// <param name="body">推送通知的message内容</param>
        /// <param name="isRepeat">是否重复</param>
        /// <param name="badge">IOS角标设置推送一次存活时长</param>
        /// <param name="year">getPushTimeYear</param>
        /// <param name="month">getPushTimeMonth</param>
        /// <param name="day">getPushTimeDay</param>
        /// <param name="hour">getPushTimeHour</param>
        /// <param name="minute">getPushTimeMinute</param>
        /// <param name="second">getPushTimeSecond</param>
        public virtual void AddLocalPush(string identifier, string title, string subTitle, string body, bool isRepeat, int badge, int year, int month, int day, int hour, int minute, int second)
        {

        }
        /// <summary>
        /// 添加本地定时推送(周时分秒).
        /// </summary>
        /// <param name="weekday">getPushTimeWeekDay若为在周一至周日某一天推送则设置为(1~7)</param>
        public virtual void AddLocalPush(string identifier, string title, string subTitle, string body, bool isRepeat, int badge, int weekday, int hour, int minute, int second)
        {

        }
        /// <summary>
        /// 添加本地定时推送(间隔秒).
        /// </summary>
        /// <param name="delaySecond">多少秒之后推送（注：秒，如: 60)</param>
        public virtual void AddLocalPush(string identifier, string title, string subTitle, string body, bool isRepeat, int badge, int delaySecond)
        {

        }
        /// <summary>
        /// android : 本地定时推送tagId
        /// </summary>
        /// <param name="identifier"></param>
        public virtual void RemoveLocalPush(string identifier)
        {

        }

        public virtual void ClearBadge()
        {

        }


        /// <summary>
        /// 极光推送，获取RID
        /// </summary>
        /// <returns></returns>
        public virtual string GetJPushRID()
        {
            // An empty string means no registration id is available on this platform.
            return "";
        }


        /// <summary>
        /// ios/android获取相册照片
        /// </summary>
        public virtual void OpenPhotoLibrary()
        {

        }

        /// <summary>
        /// ios/android打开摄像头
        /// </summary>
        public virtual void OpenCamera()
        {

        }

        /// <summary>
        /// ios/android保存图片到相册
        /// </summary>
        public virtual void SaveImageToPhotoLibrary(string savePath)
        {

        }

        /// <summary>
        /// 神天ios获取pf参数.
        /// </summary>
        public virtual string GetRalleDexPF()
        {
            return "";
        }
		   #endregion
    }
}
