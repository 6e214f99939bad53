/*
 * Receives string callbacks from the platform SDK layer on one persistent Unity object. Most of
 * them become calls of the single shared handler OnSdkCallback, tagged with an event name that
 * subscribers can switch on. Pasteboard text and picked photos go instead to their own delegates.
 * Subscribers attach to the delegates of Instance, which creates the object on first use; a
 * callback with no subscriber is dropped. ParseLoginInfo is a static helper for splitting a login
 * string.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

namespace SDK
{
    public class SDKCallBack : MonoBehaviour
    {
        /// <summary>
        /// Receives the event name (for most events the name of the callback method) and the raw
        /// payload string unchanged.
        /// </summary>
        public delegate void SdkHandler(string method, string msg);

        /// <summary>
        /// 获取粘贴板内容回调.
        /// varl content 粘贴板文字内容.
        /// </summary>
        public delegate void OnPasteboardCallbackEvent(string content);
        public OnPasteboardCallbackEvent OnPasteboardCallback;

        public SdkHandler OnSdkCallback;

        public delegate void OpenPhotoLibrary(Texture2D texture2D);
        public OpenPhotoLibrary OnOpenPhotoLibrary;


        private SDKCallBack() { }
        private static SDKCallBack mInst;
        public static SDKCallBack Instance
        {
            get
            {
                // Unity's overloaded bool test treats a destroyed component as missing, so a
                // destroyed instance is recreated here rather than returned.
                if (!mInst)
                {
                    GameObject go = new GameObject("SDKCallBack");
                    mInst = go.AddComponent<SDKCallBack>();
                    // Kept across scene loads, so the same object keeps receiving callbacks after
                    // a scene change.
                    GameObject.DontDestroyOnLoad(go);
                }
                return mInst;
            }
        }

        /// <summary>
        /// android返回键退出游戏.
        /// </summary>
        public void AppQuit()
        {
            Application.Quit();
        }

        public static void ParseLoginInfo(string loginInfo, out string userId, out string token)
        {
            // Anchored at both ends, so the whole string must have exactly this shape, and each
            // value must be one or more word characters. Example: "UserId:abc,token:x1" matches
            // despite the case and gives userId "abc" and token "x1".
            string regexPattern = @"^userid:(?<u>(\w+)),token:(?<t>(\w+))$";
            Regex regex = new Regex(regexPattern, RegexOptions.IgnoreCase);
            Match match = regex.Match(loginInfo);
            if (match.Success)
            {
                userId = match.Groups["u"].Value;
                token = match.Groups["t"].Value;
            }
            else
            {
                // Any mismatch, such as an extra space or a missing token, yields two empty
                // strings rather than an exception.
                userId = "";
                token = "";
            }
        }

        public  void OnSDKLoginSuccess(string loginInfo)
        {
            OnSdkCallback?.Invoke("OnSDKLoginSuccess", loginInfo);
        }
        public  void OnSDKLoginFailed(string error)
        {
            OnSdkCallback?.Invoke("OnSDKLoginFailed", error);
        }

        public  void OnSDKLogout(string result)
        {
            OnSdkCallback?.Invoke("OnSDKLogout", result);
        }

        public  void OnSDKLoginCancel(string msg)
        {
            OnSdkCallback?.Invoke("OnSDKLoginCancel", msg);
        }

        public  void OnSDKSwitchAccountSuccess(string loginInfo)
        {
            OnSdkCallback?.Invoke("OnSDKSwitchAccountSuccess", loginInfo);
        }

        public  void OnPaySuccess(string payInfo)
        {
            OnSdkCallback?.Invoke("OnPaySuccess", payInfo);
        }
        public  void OnPayFailed(string payInfo)
        {
            OnSdkCallback?.Invoke("OnPayFailed", payInfo);
        }
        public  void OnPayCancel(string payInfo)
        {
            OnSdkCallback?.Invoke("OnPayCancel", payInfo);
        }

        public  void UMengShareResult(string shareInfo)
        {
            OnSdkCallback?.Invoke("UMengShareResult", shareInfo);
        }

        public  void OnSDKUserData(string userPhone)
        {
            OnSdkCallback?.Invoke("OnSDKUserData", userPhone);
        }



        /// <summary>
        /// 获取粘贴板内容回调.
        /// varl content 粘贴板文字内容.
        /// </summary>
        public void OnPasteboardCB(string content)
        {
            if( OnPasteboardCallback != null){
                OnPasteboardCallback(content);
            }
           
        }
        public void OnDownLoadApkProgress(string content)
        {
            // The payload is "progress:total", and a part that fails to parse stays 0. Example:
            // "30:120" gives 0.25, which is sent as "0.25". A payload without exactly one colon is
            // ignored.
            int progress = 0, total = 0;
            var arr = content.Split(':');
            if (arr.Length== 2)
            {
                int.TryParse(arr[0], out progress); 
                int.TryParse(arr[1], out total);
                float percent = (float)progress / total;
                OnSdkCallback?.Invoke("OnDownLoadApkProgress", (percent).ToString("0.00"));
            }
        }

        public void OnSendGameStep(string content)
        {
            try
            {
                int.Parse(content);
            }
            catch (Exception e)
            {

            }
        }

        public void OnAppEvent(string evt)
        {
            OnSdkCallback?.Invoke("OnAppEvent", evt);

        }

        public void OnSDKActionResult(string str)
        {
            OnSdkCallback?.Invoke("OnSDKActionResult", str);
        }


        public bool IsSdkInit { get; private set; }

        public  void OnSDKInit(string str)
        {
            // Only the exact string "1" marks the SDK as initialised. The raw result is then
            // forwarded under the OnSDKActionResult name, wrapped in JSON: "1" becomes
            // {"action":"0","result":"1"}.
            IsSdkInit = str== "1";
            OnSdkCallback?.Invoke("OnSDKActionResult", "{\"action\":\"0\",\"result\":\"" + str + "\"}");
        }
        public  void CurUserIsTapTapChannel(string channelId)
        {
            // The event name has an extra "On" prefix that the method name lacks, so subscribers
            // must match this string, not the method name.
            OnSdkCallback?.Invoke("OnCurUserIsTapTapChannel", channelId);
        }
        public  void OnTapTapMomentSdkGetNoticeMsg(string num)
        {
            OnSdkCallback?.Invoke("OnTapTapMomentSdkGetNoticeMsg", num);
        }

        public void SaveAppStep(string step)
        {
        }


        public void PickImageCallBack_Base64(string base64)
        {
            // The literal "Cancel" means the user backed out, so no texture is created and no
            // event fires.
            if (base64.Equals("Cancel"))
            {
                return;
            }

            // Created empty; LoadImage replaces its size and content with the decoded image.
            Texture2D texture2D = new Texture2D(0, 0, TextureFormat.RGBA32, false);
            try
            {
                byte[] bytes = Convert.FromBase64String(base64);
                texture2D.LoadImage(bytes);
                OnOpenPhotoLibrary?.Invoke(texture2D);
            }
            catch (Exception e)
            {
                // Malformed Base64 ends up here: the error is logged and OnOpenPhotoLibrary is not
                // raised.
                Debug.LogError(e.Message);
            }
        }
        
        public void SaveImageToPhotosAlbumCallBack(string msg)
        {
        }
    }
}
