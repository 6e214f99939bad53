// Stand-in for a bucket or file host (the OSS bucket): serves the files of a local folder over
// HTTP GET on 127.0.0.1; a missing file answers 404.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Stubs
{
    public class FileServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();

        public string Folder { get; }
        public string Url { get; }

        public FileServer(string folder, int port = 0)
        {
            Folder = Path.GetFullPath(folder);
            if (port == 0) port = FreePort();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                // A test may close the listener while an answer is still being written.
                ThreadPool.QueueUserWorkItem(_ => { try { Answer(ctx); } catch (ObjectDisposedException) { } catch (HttpListenerException) { } });
            }
        }

        protected virtual void Answer(HttpListenerContext ctx)
        {
            string path = Path.GetFullPath(Path.Combine(Folder, Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/')));
            try
            {
                // A Range header is ignored here: the whole file comes back with status 200, where
                // a bucket honours a byte range with 206 Partial Content.
                if (path.StartsWith(Folder) && File.Exists(path))
                {
                    byte[] data = File.ReadAllBytes(path);
                    ctx.Response.ContentLength64 = data.Length;
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                }
                else
                    ctx.Response.StatusCode = 404;
            }
            finally { ctx.Response.Close(); }
        }

        public void Dispose() { listener.Close(); }
    }
}
