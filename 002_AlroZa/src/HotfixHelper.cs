using AlroZa;
using UnityEngine;

public static class HotfixHelper {
    static public string HotFixUrl { get; private set; } = string.Empty;
    static public bool ForceUpdate = false;

    public delegate void RequestCallback(bool success);

    static public void GetHotfixUrl(int cp, int version, RequestCallback callback)
    {
        var temp = string.Format("{0};{1}", cp, version);
        string param = EncryptUtils.SDEn(temp);
        Debug.Log("GetHotfixUrl-->1 : " + param);
        GameEntry.WebRequest.AddWebRequest(AppConst.HotFixUrl, param, (success, text) => {
            if (success)
            {
                ForceUpdate = text == "^";
                Debug.Log("GetHotfixUrl-->3 : " + (text));
                HotFixUrl = EncryptUtils.SDDe((text));
                var wrraper = SdkUtils.getWrapper();
                int channel = wrraper.Channel;
            }
            callback?.Invoke(success);
            Debug.Log("GetHotfixUrl-->2, " + HotFixUrl);
        });
    }

}
