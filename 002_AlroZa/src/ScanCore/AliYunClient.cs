/*
 * Holds the data types for a submission request and a client that fills in endpoint and
 * credentials before sending. BizData groups a business type, scene names and an array of Task
 * items; ImageTask adds a URL and TextTask adds text content. DefaultProfile carries the region
 * and the credentials. AliYunClient.GetResponse copies these onto a Request, hands it to
 * HttpClient.GetResponse and returns that string result.
 */
using System;

namespace ScanCore{
    
    public class BizData{
        string _bizType;
        string[] _scenes;
        Task[] _tasks;

        public string bizType { get { return this._bizType; } set { this._bizType = value; } }
        public string[] scenes { get { return this._scenes; } set { this._scenes = value; } }
        public Task[] tasks { get { return this._tasks; } set { this._tasks = value; } }

        public BizData() { }
        public BizData(string bizType, string[] scenes, Task[] tasks){
            this.bizType = bizType;
            this.scenes = scenes;
            this.tasks = tasks;
        }
    }

    /// <summary>
    /// Points the data-contract serializer at KnownTypes, so ImageTask and TextTask objects can sit
    /// in a Task array and be written or read as their own types.
    /// </summary>
    [System.Runtime.Serialization.KnownType("KnownTypes")]
    public class Task{
        ClientInfo _clientInfo;
        string _dataId;
        long _time;

        public ClientInfo clientInfo { get { return _clientInfo; } set { _clientInfo = value; } }
        public string dataId { get { return _dataId; } set { _dataId = value; } }
        public long time{ get { return _time; } set { _time = value; } }

        public Task() { }
        public Task(ClientInfo clientInfo, string dataId, long time){
            this.clientInfo = clientInfo;
            this.dataId = dataId;
            this.time = time;
        }

        /// <summary>
        /// Must stay a static method with exactly this name, because the attribute finds it by
        /// name.
        /// </summary>
        static Type[] KnownTypes() { return new Type[] { typeof(ImageTask), typeof(TextTask) }; }
    }

    public class ImageTask : Task{
        private string _url;

        public string url { get { return _url; } set { _url = value; } }

        public ImageTask() { }
        /// <summary>
        /// Only the URL is set; clientInfo, dataId and time keep their defaults (null, null, 0)
        /// until assigned.
        /// </summary>
        public ImageTask(string url) : base() {
            this.url = url;
        }
    }

    public class TextTask : Task{
        private string _content;

        public string content { get { return _content; } set { _content = value; } }

        public TextTask() { }
        public TextTask(string content)
            : base() {
            this.content = content;
        }
    }

    /// <summary>
    /// 默认Profile.
    /// </summary>
    class DefaultProfile{
        private string _regionId, _accessKeyId, _accessKeySecret;
        
        /// <summary>
        /// RegionId.
        /// </summary>
        public string regionId { get { return _regionId; } set { _regionId = value;  } }

        /// <summary>
        /// _accessKeyId.
        /// </summary>
        public string accessKeyId{ get { return _accessKeyId; }set { _accessKeyId = value; } }

        /// <summary>
        /// _accessKeySecret.
        /// </summary>
        public string accessKeySecret{ get { return _accessKeySecret; }set { _accessKeySecret = value; } }
        
        /// <summary>
        /// 构造方法.
        /// </summary>
        public DefaultProfile(string regionId ,string accessKeyId ,string accessKeySecret)
        {
            this.regionId = regionId;
            this.accessKeyId = accessKeyId;
            this.accessKeySecret = accessKeySecret;
        }
    }

    /**
    * 审核服务客户端。
    * 服务端域名：green.cn-shanghai.aliyuncs.com
    * 详情请查看：https://help.aliyun.com/document_detail/53423.html
    */
    class AliYunClient{
        private DefaultProfile profile;

	    /**
        * 构造方法。
        * @param profile DefaultProfile.
        */
        public AliYunClient(DefaultProfile profile){
		    this.profile = profile;
        }

        /// <summary>
        /// GetResponse.
        /// </summary>
        public string GetResponse(Request req){
            // Ordinal, case-sensitive comparison: only exactly "cn-shanghai" sets the domain, and
            // any other region leaves req.domain as the caller set it.
            if (string.Equals("cn-shanghai", profile.regionId)){
                req.domain = "green.cn-shanghai.aliyuncs.com";
            }

            // Credentials are copied onto the request on every call, overwriting any it already
            // held.
            req.accessKeyId = profile.accessKeyId;
            req.accessKeySecret = profile.accessKeySecret;
            return HttpClient.GetResponse(req);
        }
    }
    
}
