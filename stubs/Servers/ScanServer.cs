// Stand-in for the Aliyun Green content-scan endpoint (/green/text/scan, /green/image/scan) on
// 127.0.0.1: checks the acs HMAC-SHA1 signature, then blocks text tasks holding a listed word.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Stubs
{
    public class ScanServer : FileServer
    {
        readonly string secret;
        readonly string[] blocked;

        public ScanServer(string secret, params string[] blockedWords) : base(Path.GetTempPath())
        {
            this.secret = secret;
            blocked = blockedWords;
        }

        public string Domain => new Uri(Url).Authority;

        protected override void Answer(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string body = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd();
            var h = req.Headers;
            string toSign = "POST\n" + h["Accept"] + "\n" + h["Content-MD5"] + "\n" + h["Content-Type"] + "\n" + h["Date"] + "\n"
                + string.Concat(h.AllKeys.Where(k => k.StartsWith("x-acs-")).OrderBy(k => k, StringComparer.Ordinal).Select(k => k + ":" + h[k] + "\n"))
                + req.Url.AbsolutePath + "?clientInfo=" + req.QueryString["clientInfo"];
            string sign = Convert.ToBase64String(new HMACSHA1(Encoding.UTF8.GetBytes(secret)).ComputeHash(Encoding.UTF8.GetBytes(toSign)));
            string md5 = Convert.ToBase64String(MD5.HashData(Encoding.UTF8.GetBytes(body)));
            JsonNode answer;
            if (h["Authorization"]?.EndsWith(":" + sign) != true || h["Content-MD5"] != md5)
            {
                ctx.Response.StatusCode = 400;
                answer = new JsonObject { ["code"] = 400, ["msg"] = "SignatureDoesNotMatch" };
            }
            else
            {
                var data = new JsonArray();
                foreach (JsonNode task in JsonNode.Parse(body)["tasks"].AsArray())
                {
                    string content = (string)task["content"] ?? "";
                    // Only a listed word in the content blocks a task, so an image task without a
                    // content field passes here, unlike the real service, which scans the image.
                    bool block = blocked.Any(w => content.Contains(w));
                    data.Add(new JsonObject
                    {
                        ["code"] = 200,
                        ["dataId"] = (string)task["dataId"],
                        ["results"] = new JsonArray(new JsonObject { ["scene"] = "antispam", ["label"] = block ? "abuse" : "normal", ["suggestion"] = block ? "block" : "pass" }),
                    });
                }
                answer = new JsonObject { ["code"] = 200, ["data"] = data };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToJsonString());
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
