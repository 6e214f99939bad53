// Stand-in for the analytics endpoint (Statistical.ashx) on 127.0.0.1: keeps each POST body and
// its Content-Type, answers 200 {"code":0}; other paths answer 404.
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;

namespace Stubs
{
    /// <summary>
    /// Answer never calls the base handler, so only the one POST path is handled; callers take each
    /// recorded request from Posts, which blocks until one arrives.
    /// </summary>
    public class AnalyticsServer : FileServer
    {
        public AnalyticsServer(int port = 0) : base(Path.GetTempPath(), port) { }

        public BlockingCollection<(string contentType, string body)> Posts { get; } = new BlockingCollection<(string, string)>();

        protected override void Answer(HttpListenerContext ctx)
        {
            if (ctx.Request.HttpMethod != "POST" || ctx.Request.Url.AbsolutePath != "/Statistical.ashx")
            {
                ctx.Response.StatusCode = 404;
                ctx.Response.Close();
                return;
            }
            Posts.Add((ctx.Request.ContentType, new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd()));
            byte[] bytes = Encoding.UTF8.GetBytes("{\"code\":0}");
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
