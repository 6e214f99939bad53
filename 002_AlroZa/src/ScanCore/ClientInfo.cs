/*
 * Holds the caller's ip, user id, nickname and type; HttpClient serializes it to JSON for the
 * clientInfo query parameter.
 */
namespace ScanCore
{
    /// <summary>
    /// 客户端信息，随请求(clientInfo参数)与每个Task发送。
    /// </summary>
    public class ClientInfo
    {
        public string ip { get; set; }
        public string userId { get; set; }
        public string userNick { get; set; }
        public string userType { get; set; }
    }
}
