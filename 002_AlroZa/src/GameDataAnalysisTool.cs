/*
 * Sends one statistics event as a JSON body to a settable URL. ReportGameData fills in version,
 * channel and device id from the SDK wrapper and posts to whichever URL SetUrl stored last.
 */
using UnityEngine;

public static class GameDataAnalysisTool
{
	public static string DataAnalysisUrl = "http://api.stats.example/Statistical.ashx";

	public static void SetUrl(string url)
    {
		DataAnalysisUrl = url;
	}
	/// <summary>
	/// 大数据统计，接口访问形式：post 异步的。
	/// </summary>
	/// <param name="url">Url</param>
	/// <param name="version">版本号</param>
	/// <param name="cpId">渠道id</param>
	/// <param name="deviceId">设备相关标识</param>
	/// <param name="rootNode">父节点</param> fidx
	/// <param name="childNode">子节点</param> cidx
	public static void PostToServer(string url, int version, int cpId, string deviceId, int rootNode, int childNode)
    {
        string args;
        // Doubled braces give literal braces. For example, version 3, cp 10, device "abc" and
        // nodes 1 and 2 produce { "version":3,"cp":10,"m":"abc","s":1,"t":2}.
        args = string.Format("{{ \"version\":{0},\"cp\":{1},\"m\":\"{2}\",\"s\":{3},\"t\":{4}}}", version, cpId, deviceId, rootNode, childNode);
        Debug.Log("SendAnalysisData:" + args);
        HttpHelper.PostAsync(url, args, "Content-Type:application/json;charset=utf-8", null);
    }

	public static void ReportGameData(int rootNode, int childNode)
    {
        PostToServer(DataAnalysisUrl, 			
			SDK.SDKWrapper.Instance.GetAppVersion, 
			SDK.SDKWrapper.Instance.Channel,
			SDK.SDKWrapper.Instance.udid,
			rootNode, 
			childNode);
	}
}
