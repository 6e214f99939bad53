/*
 * Sends an encrypted "cp;version" string to the hotfix address through the game's web request
 * queue, keeps the decrypted reply in HotFixUrl, and reports success to the caller.
 */
using AlroZa;
using UnityEngine;

public static class HotfixHelper {
    static public string HotFixUrl { get; private set; } = string.Empty;
    static public bool ForceUpdate = false;

    public delegate void RequestCallback(bool success);

    static public void GetHotfixUrl(int cp, int version, RequestCallback callback)
    {
        string param = EncryptUtils.SDEn(string.Format("{0};{1}", cp, version));
        Debug.Log("GetHotfixUrl-->1 : " + param);
        GameEntry.WebRequest.AddWebRequest(AppConst.HotFixUrl, param, (success, text) => {
            if (success)
            {
                // This is tested on the raw reply before decryption, and HotFixUrl is overwritten
                // from that same text either way.
                ForceUpdate = text == "^";
                Debug.Log("GetHotfixUrl-->3 : " + (text));
                HotFixUrl = EncryptUtils.SDDe((text));
                int channel = SdkUtils.getWrapper().Channel;
            }
            callback?.Invoke(success);
            Debug.Log("GetHotfixUrl-->2, " + HotFixUrl);
        });
    }

}
