// Stand-in for the hot-update server: the address service at <Url>hotfix (answers the shifted "cp;version" with the
// shifted base URL, or "^" for a forced app update) and the resource files under the base URL (= Url; ranges served).
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Stubs
{
    public class HotUpdateServer : FileServer
    {
        readonly Func<string, string> encode;
        readonly Func<string, string> decode;

        public bool ForceUpdate { get; set; }
        public string LastQuery { get; private set; }
        public string HotfixUrl { get { return Url + "hotfix"; } }

        // encode/decode: the client's own query encoding (every UTF-8 byte shifted by one).
        public HotUpdateServer(string folder, Func<string, string> encode, Func<string, string> decode, int port = 0)
            : base(folder, port)
        {
            this.encode = encode;
            this.decode = decode;
        }

        protected override void Answer(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            if (req.Url.AbsolutePath == "/hotfix")
            {
                string param;
                if (req.HasEntityBody)
                {
                    using (var reader = new StreamReader(req.InputStream, Encoding.UTF8))
                        param = reader.ReadToEnd();
                }
                else
                    param = Uri.UnescapeDataString(req.Url.Query.TrimStart('?'));
                LastQuery = decode(param);
                if (LastQuery.IndexOf(';') < 0)
                    Write(ctx, 400, null);
                else
                    Write(ctx, 200, Encoding.UTF8.GetBytes(ForceUpdate ? "^" : encode(Url)));
                return;
            }
            string range = req.Headers["Range"];
            string path = Path.GetFullPath(Path.Combine(Folder, Uri.UnescapeDataString(req.Url.AbsolutePath).TrimStart('/')));
            if (range == null || !range.StartsWith("bytes=") || !path.StartsWith(Folder) || !File.Exists(path))
            {
                base.Answer(ctx);
                return;
            }
            byte[] data = File.ReadAllBytes(path);
            // Only the start of the range is read. "bytes=100-199" still gets bytes 100 to the end
            // of the file with 206, where the HTTP Range rules would send bytes 100 to 199 only.
            long from = long.Parse(range.Substring(6).Split('-')[0]);
            if (from >= data.Length)
            {
                Write(ctx, 416, null);
                return;
            }
            ctx.Response.Headers["Content-Range"] = "bytes " + from + "-" + (data.Length - 1) + "/" + data.Length;
            Write(ctx, 206, data.AsSpan((int)from).ToArray());
        }

        static void Write(HttpListenerContext ctx, int status, byte[] data)
        {
            try
            {
                ctx.Response.StatusCode = status;
                if (data != null)
                {
                    ctx.Response.ContentLength64 = data.Length;
                    ctx.Response.OutputStream.Write(data, 0, data.Length);
                }
            }
            finally { ctx.Response.Close(); }
        }
    }
}
