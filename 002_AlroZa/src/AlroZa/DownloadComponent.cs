/*
 * Queues downloads to files and runs up to m_DownloadAgentCount of them at once as background
 * tasks, raising start, progress, success and failure events from Update on the main thread.
 * AddDownload appends to a waiting list, and each Update moves entries from the front of that list
 * into the running list while there is room, then polls each running entry's byte counter and task
 * state. The background Download task changes only its own entry's byte counter and the shared
 * total, both through Interlocked, so Update can read them without a lock. ShutDown cancels every
 * running task through the shared token source and empties both lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace AlroZa
{
    public sealed class DownloadStartEventArgs : EventArgs
    {
    }

    public sealed class DownloadUpdateEventArgs : EventArgs
    {
    }

    public sealed class DownloadSuccessEventArgs : EventArgs
    {
        public DownloadSuccessEventArgs(object userData)
        {
            UserData = userData;
        }

        public object UserData { get; private set; }
    }

    public sealed class DownloadFailureEventArgs : EventArgs
    {
        public DownloadFailureEventArgs(string errorMessage, object userData)
        {
            ErrorMessage = errorMessage;
            UserData = userData;
        }

        public string ErrorMessage { get; private set; }

        public object UserData { get; private set; }
    }

    /// <summary>
    /// 下载到文件：已有部分文件时从其末尾续传（restart 为 true 时从头下载）；
    /// 事件在主线程 Update 中发出，暂停时不开始新的下载、不发事件。
    /// </summary>
    public class DownloadComponent : LQComponent
    {
        /// <summary>
        /// One client shared by every instance and every download, so concurrent downloads reuse
        /// it.
        /// </summary>
        private static readonly HttpClient s_HttpClient = new HttpClient();

        /// <summary>
        /// Per-download state: ReceivedBytes is added to by the background task, and ReportedBytes
        /// is used only by Update to hold the count the last progress event was raised for.
        /// </summary>
        private sealed class DownloadInfo
        {
            public string DownloadPath;
            public string DownloadUri;
            public bool Restart;
            public object UserData;
            public Task Task;
            public long ReceivedBytes;
            public long ReportedBytes;
        }

        /// <summary>
        /// Maximum number of downloads running at once; at zero or below, Update starts none and
        /// waiting entries stay queued.
        /// </summary>
        [SerializeField]
        private int m_DownloadAgentCount = 3;

        private readonly List<DownloadInfo> m_Waiting = new List<DownloadInfo>();
        private readonly List<DownloadInfo> m_Running = new List<DownloadInfo>();
        /// <summary>
        /// Every started Download gets this token; ShutDown cancels it and then replaces it, so
        /// downloads added after a shutdown get a token that is not cancelled.
        /// </summary>
        private CancellationTokenSource m_Cancel = new CancellationTokenSource();
        /// <summary>
        /// While true, Update only refreshes the speed: no download starts and no event is raised,
        /// but tasks already running keep transferring.
        /// </summary>
        private bool m_Paused;
        /// <summary>
        /// Bytes received by all downloads of this component, added to from background tasks;
        /// m_SpeedTime and m_SpeedBytes hold the time since the last speed sample and this total at
        /// that sample.
        /// </summary>
        private long m_ReceivedBytes;
        private float m_SpeedTime;
        private long m_SpeedBytes;

        public event EventHandler<DownloadStartEventArgs> DownloadStart;

        public event EventHandler<DownloadUpdateEventArgs> DownloadUpdate;

        public event EventHandler<DownloadSuccessEventArgs> DownloadSuccess;

        public event EventHandler<DownloadFailureEventArgs> DownloadFailure;

        /// <summary>
        /// 每秒收到的字节数（按最近一秒计）。
        /// </summary>
        public float CurrentSpeed { get; private set; }

        public void SetDownloadPause(bool pause)
        {
            m_Paused = pause;
        }

        /// <summary>
        /// Only queues the entry; it starts on a later unpaused Update, in the order added.
        /// </summary>
        public void AddDownload(string downloadPath, string downloadUri, bool restart, object userData)
        {
            m_Waiting.Add(new DownloadInfo { DownloadPath = downloadPath, DownloadUri = downloadUri, Restart = restart, UserData = userData });
        }

        /// <summary>
        /// The dropped running entries are never polled again, so no success or failure event is
        /// raised for them.
        /// </summary>
        public override void ShutDown()
        {
            m_Cancel.Cancel();
            m_Cancel = new CancellationTokenSource();
            m_Running.Clear();
            m_Waiting.Clear();
        }

        private void Update()
        {
            UpdateSpeed();
            if (m_Paused)
            {
                return;
            }

            // Starts waiting entries first in, first out until the running limit is reached,
            // raising one DownloadStart each.
            while (m_Waiting.Count > 0 && m_Running.Count < m_DownloadAgentCount)
            {
                DownloadInfo info = m_Waiting[0];
                m_Waiting.RemoveAt(0);
                info.Task = Download(info, m_Cancel.Token);
                m_Running.Add(info);
                DownloadStart?.Invoke(this, new DownloadStartEventArgs());
            }

            // Iterates over a copy because finished entries are removed from m_Running inside the
            // loop.
            foreach (DownloadInfo info in m_Running.ToArray())
            {
                long bytes = Interlocked.Read(ref info.ReceivedBytes);
                // A progress event is raised only when the count has changed since the previous
                // report, so a stalled download raises none.
                if (bytes != info.ReportedBytes)
                {
                    info.ReportedBytes = bytes;
                    DownloadUpdate?.Invoke(this, new DownloadUpdateEventArgs());
                }
                if (!info.Task.IsCompleted)
                {
                    continue;
                }

                m_Running.Remove(info);
                // A faulted task reports the message of its innermost exception, such as the HTTP
                // status line thrown by Download.
                if (info.Task.IsCompletedSuccessfully)
                {
                    DownloadSuccess?.Invoke(this, new DownloadSuccessEventArgs(info.UserData));
                }
                else
                {
                    DownloadFailure?.Invoke(this, new DownloadFailureEventArgs(info.Task.Exception.GetBaseException().Message, info.UserData));
                }
            }
        }

        /// <summary>
        /// Samples once at least one second of unscaled time has built up: for example, 3,000,000
        /// new bytes over 1.5 s give 2,000,000 bytes per second. It runs even while paused.
        /// </summary>
        private void UpdateSpeed()
        {
            m_SpeedTime += Time.unscaledDeltaTime;
            if (m_SpeedTime < 1f)
            {
                return;
            }
            long received = Interlocked.Read(ref m_ReceivedBytes);
            CurrentSpeed = (received - m_SpeedBytes) / m_SpeedTime;
            m_SpeedBytes = received;
            m_SpeedTime = 0f;
        }

        private async Task Download(DownloadInfo info, CancellationToken token)
        {
            string directory = Path.GetDirectoryName(info.DownloadPath);
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }
            // Resume offset: the existing file's length unless Restart is set; a 4096-byte partial
            // file gives a request with Range bytes=4096-.
            long start = !info.Restart && File.Exists(info.DownloadPath) ? new FileInfo(info.DownloadPath).Length : 0L;

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, info.DownloadUri);
            if (start > 0)
            {
                request.Headers.Range = new System.Net.Http.Headers.RangeHeaderValue(start, null);
            }
            using (HttpResponseMessage response = await s_HttpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token).ConfigureAwait(false))
            {
                // Any non-success status faults the task, and Update turns it into a
                // DownloadFailure.
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException("HTTP/1.1 " + (int)response.StatusCode + " " + response.ReasonPhrase);
                }
                // Appends only when the server answered 206 to a ranged request; a 200 reply
                // carries the whole body, so the file is recreated from the start.
                bool append = start > 0 && response.StatusCode == HttpStatusCode.PartialContent;
                using (Stream input = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                using (FileStream output = new FileStream(info.DownloadPath, append ? FileMode.Append : FileMode.Create, FileAccess.Write))
                {
                    byte[] buffer = new byte[64 * 1024];
                    int read;
                    while ((read = await input.ReadAsync(buffer, 0, buffer.Length, token).ConfigureAwait(false)) > 0)
                    {
                        await output.WriteAsync(buffer, 0, read, token).ConfigureAwait(false);
                        // Counts only bytes received in this run, not bytes already on disk from
                        // an earlier partial download.
                        Interlocked.Add(ref info.ReceivedBytes, read);
                        Interlocked.Add(ref m_ReceivedBytes, read);
                    }
                }
            }
        }
    }
}
