/*
 * Carries everything HttpClient.GetResponse needs: URL parts, the clientInfo and body to
 * serialize, and the key id and secret for signing.
 */
namespace ScanCore
{
    /// <summary>
    /// 审核请求：服务域名与接口路径、客户端信息、请求体(BizData)及凭证。
    /// </summary>
    public class Request
    {
        public string protocol = "https";
        public string domain;
        public string uri;
        public ClientInfo clientInfo;
        public BizData bizData;
        public string accessKeyId;
        public string accessKeySecret;
    }
}
