// Stand-in for UnityEngine.WWW: a real GET over HTTP(S), file:// or a plain path, run in the
// background so that a caller spinning on isDone sees it finish without a frame loop; yieldable in coroutines.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient client = new HttpClient();
        readonly Task<byte[]> task;

        public WWW(string url)
        {
            this.url = url;
            task = Fetch(url);
        }

        public string url { get; }

        public bool isDone => task.IsCompleted;

        public override bool keepWaiting => !task.IsCompleted;

        /// <summary>
        /// Jumps from 0 to 1 on completion; Unity's WWW reports fractional progress while
        /// downloading.
        /// </summary>
        public float progress => task.IsCompleted ? 1f : 0f;

        public string error
        {
            get
            {
                if (!task.IsCompleted) return null;
                return task.IsFaulted ? task.Exception.GetBaseException().Message : null;
            }
        }

        public byte[] bytes => task.IsCompletedSuccessfully ? task.Result : new byte[0];

        public string text => System.Text.Encoding.UTF8.GetString(bytes);

        static async Task<byte[]> Fetch(string url)
        {
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                using (HttpResponseMessage response = await client.GetAsync(url).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode)
                        throw new HttpRequestException((int)response.StatusCode + " " + response.ReasonPhrase);
                    return await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                }
            }
            string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url;
            return await File.ReadAllBytesAsync(path).ConfigureAwait(false);
        }

        /// <summary>
        /// Empty, so a running fetch goes on; Unity's Dispose aborts the request.
        /// </summary>
        public void Dispose() { }
    }
}
