/*
 * Queues HTTP requests and runs at most m_WebRequestAgentCount of them at once on one shared
 * HttpClient. Each frame, Update starts waiting requests in first-in, first-out order while slots
 * are free, then polls the running tasks and finishes completed ones on the main thread. Send
 * issues a GET or a POST and turns a non-success status into an exception, so Finish sees a
 * faulted task. Finish calls the text callback, the texture callback, and fires a success or
 * failure event through GameEntry.Event when it exists. The serial id returned by Add identifies
 * the request for RemoveWebRequest and in the events.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace AlroZa
{
    /// <summary>
    /// Web 请求成功事件。
    /// </summary>
    public sealed class WebRequestSuccessEventArgs : GameEventArgs
    {
        /// <summary>
        /// Built from the type's hash code, so it stays the same within one run.
        /// </summary>
        public static readonly int EventId = typeof(WebRequestSuccessEventArgs).GetHashCode();

        private readonly byte[] m_WebResponseBytes;

        public WebRequestSuccessEventArgs(int serialId, string webRequestUri, byte[] webResponseBytes)
        {
            SerialId = serialId;
            WebRequestUri = webRequestUri;
            m_WebResponseBytes = webResponseBytes;
        }

        public override int Id
        {
            get { return EventId; }
        }

        public int SerialId { get; private set; }

        public string WebRequestUri { get; private set; }

        public byte[] GetWebResponseBytes()
        {
            return m_WebResponseBytes;
        }
    }

    /// <summary>
    /// Web 请求失败事件。
    /// </summary>
    public sealed class WebRequestFailureEventArgs : GameEventArgs
    {
        public static readonly int EventId = typeof(WebRequestFailureEventArgs).GetHashCode();

        public WebRequestFailureEventArgs(int serialId, string errorMessage)
        {
            SerialId = serialId;
            ErrorMessage = errorMessage;
        }

        public override int Id
        {
            get { return EventId; }
        }

        public int SerialId { get; private set; }

        public string ErrorMessage { get; private set; }
    }

    /// <summary>
    /// HTTP 请求：同时最多 TotalAgentCount 个；结果在主线程回调，并派发成功或失败事件。
    /// </summary>
    public sealed class WebRequestComponent : LQComponent
    {
        /// <summary>
        /// Shared by every request and every instance of this component.
        /// </summary>
        private static readonly HttpClient s_HttpClient = new HttpClient();

        private sealed class WebRequestInfo
        {
            public int SerialId;
            public string Uri;
            public byte[] PostData;
            /// <summary>
            /// Gets the success flag and either the body decoded as UTF-8 or the error message.
            /// </summary>
            public Action<bool, string> Callback;
            public GameFrameworkAction<bool, string, object> TextureCallback;
            /// <summary>
            /// Created only when the request starts, so it is null while the request waits.
            /// </summary>
            public CancellationTokenSource Cancel;
            public Task<byte[]> Task;
        }

        /// <summary>
        /// The largest number of requests running at once; it can be set in the Inspector.
        /// </summary>
        [SerializeField]
        private int m_WebRequestAgentCount = 4;

        private readonly List<WebRequestInfo> m_Waiting = new List<WebRequestInfo>();
        private readonly List<WebRequestInfo> m_Running = new List<WebRequestInfo>();
        private int m_Serial;

        public int TotalAgentCount
        {
            get { return m_WebRequestAgentCount; }
        }

        public int AddWebRequest(string webRequestUri, Action<bool, string> callback)
        {
            return Add(new WebRequestInfo { Uri = webRequestUri, Callback = callback });
        }

        /// <summary>
        /// 带 postData 时以 POST 发送它。
        /// </summary>
        public int AddWebRequest(string webRequestUri, string postData, Action<bool, string> callback)
        {
            // An empty string gives an empty body that is still sent as a POST.
            return Add(new WebRequestInfo { Uri = webRequestUri, PostData = System.Text.Encoding.UTF8.GetBytes(postData), Callback = callback });
        }

        /// <summary>
        /// 取图片：成功时回调 (true, 地址, Texture2D)，失败时 (false, 错误, null)；不带回调时只派发事件。
        /// </summary>
        public int AddWebTextureRequest(string webRequestUri, GameFrameworkAction<bool, string, object> callback = null)
        {
            return Add(new WebRequestInfo { Uri = webRequestUri, TextureCallback = callback });
        }

        /// <summary>
        /// A waiting request is dropped, and a running one is cancelled and taken off the running
        /// list. Either way, Update never finishes it, so no callback or event follows.
        /// </summary>
        public bool RemoveWebRequest(int serialId)
        {
            WebRequestInfo info = m_Waiting.Find(r => r.SerialId == serialId);
            if (info != null)
            {
                m_Waiting.Remove(info);
                return true;
            }
            info = m_Running.Find(r => r.SerialId == serialId);
            if (info != null)
            {
                info.Cancel.Cancel();
                m_Running.Remove(info);
                return true;
            }
            return false;
        }

        public void RemoveAllWebRequests()
        {
            // Like RemoveWebRequest, this drops every request without callbacks or events.
            foreach (WebRequestInfo info in m_Running)
            {
                info.Cancel.Cancel();
            }
            m_Running.Clear();
            m_Waiting.Clear();
        }

        public override void ShutDown()
        {
            RemoveAllWebRequests();
        }

        private int Add(WebRequestInfo info)
        {
            info.SerialId = ++m_Serial;
            m_Waiting.Add(info);
            return info.SerialId;
        }

        private void Update()
        {
            // With 4 slots, 3 running and 5 waiting, one request starts this frame.
            while (m_Waiting.Count > 0 && m_Running.Count < m_WebRequestAgentCount)
            {
                WebRequestInfo info = m_Waiting[0];
                m_Waiting.RemoveAt(0);
                info.Cancel = new CancellationTokenSource();
                info.Task = Send(info.Uri, info.PostData, info.Cancel.Token);
                m_Running.Add(info);
            }

            // Iterates over a copy because callbacks may remove requests. The Remove check stops a
            // request already removed by an earlier callback from being finished.
            foreach (WebRequestInfo info in m_Running.ToArray())
            {
                if (info.Task.IsCompleted && m_Running.Remove(info))
                {
                    Finish(info);
                }
            }
        }

        private static async Task<byte[]> Send(string uri, byte[] postData, CancellationToken token)
        {
            // Sends a GET when there is no body and a POST otherwise.
            HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, uri);
            if (postData != null)
            {
                request.Content = new ByteArrayContent(postData);
            }
            // Continuations may run off the main thread; the result is read only when Update polls
            // it on the main thread.
            using (HttpResponseMessage response = await s_HttpClient.SendAsync(request, token).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    // Gives a message such as "404 Not Found", which becomes the request's error
                    // text.
                    throw new HttpRequestException((int)response.StatusCode + " " + response.ReasonPhrase);
                }
                return await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
            }
        }

        private void Finish(WebRequestInfo info)
        {
            EventComponent eventComponent = GameEntry.Event;
            if (info.Task.IsCompletedSuccessfully)
            {
                byte[] bytes = info.Task.Result;
                if (info.Callback != null)
                {
                    info.Callback(true, System.Text.Encoding.UTF8.GetString(bytes));
                }
                if (info.TextureCallback != null)
                {
                    // A 0×0 RGBA32 texture without mipmaps; LoadImage resizes it to the decoded
                    // image.
                    Texture2D texture = new Texture2D(0, 0, TextureFormat.RGBA32, false);
                    texture.LoadImage(bytes);
                    info.TextureCallback(true, info.Uri, texture);
                }
                if (eventComponent != null)
                {
                    eventComponent.Fire(this, new WebRequestSuccessEventArgs(info.SerialId, info.Uri, bytes));
                }
                return;
            }

            // GetBaseException unwraps the task's AggregateException down to the innermost error,
            // such as the HttpRequestException from Send.
            string errorMessage = info.Task.Exception.GetBaseException().Message;
            Debug.LogWarning("Web request failure, uri '" + info.Uri + "', error message '" + errorMessage + "'.");
            if (info.Callback != null)
            {
                info.Callback(false, errorMessage);
            }
            if (info.TextureCallback != null)
            {
                // On failure, the second argument carries the error message, where on success it
                // carries the URI.
                info.TextureCallback(false, errorMessage, null);
            }
            if (eventComponent != null)
            {
                eventComponent.Fire(this, new WebRequestFailureEventArgs(info.SerialId, errorMessage));
            }
        }
    }
}
