/*
 * Sends one signed POST and returns the response body as text. The JSON body and JSON clientInfo
 * are built first; the body's Content-MD5 value, the date, the sorted x-acs headers and the path
 * with clientInfo form the string that is HMAC-SHA1 signed with the secret. The same values are
 * then written into the real request so the signed values match what is sent. HTTP error statuses
 * still return their body, while failures with no response propagate as WebException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace ScanCore
{
    /// <summary>
    /// 签名并发送审核请求(POST JSON, acs HMAC-SHA1签名)，返回服务端的JSON文本。
    /// </summary>
    public static class HttpClient
    {
        public static string GetResponse(Request request)
        {
            string body = JSON.stringify(request.bizData);
            string clientInfo = JSON.stringify(request.clientInfo);
            string contentMd5 = Encode.Base64Encode(Cryptography.MD5(body));
            DateTime now = DateTime.UtcNow;
            // Ordinal sorting fixes the header order in the signed string, and one instance feeds
            // both signing and headers so the nonce is the same in both.
            SortedDictionary<string, string> acsHeaders = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "x-acs-signature-method", "HMAC-SHA1" },
                { "x-acs-signature-nonce", Guid.NewGuid().ToString() },
                { "x-acs-signature-version", "1.0" },
                { "x-acs-version", "2018-05-09" },
            };

            StringBuilder toSign = new StringBuilder("POST\napplication/json\n" + contentMd5 + "\napplication/json\n" + now.ToString("r") + "\n");
            foreach (var pair in acsHeaders)
            {
                toSign.Append(pair.Key).Append(':').Append(pair.Value).Append('\n');
            }
            // The signed string uses the unescaped clientInfo JSON, while the URL below carries
            // the escaped form.
            toSign.Append(request.uri).Append("?clientInfo=").Append(clientInfo);
            string signature = Encode.Base64Encode(Cryptography.HMACSHA1(toSign.ToString(), request.accessKeySecret));

            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(request.protocol + "://" + request.domain + request.uri + "?clientInfo=" + Uri.EscapeDataString(clientInfo));
            web.Method = "POST";
            web.Accept = "application/json";
            web.ContentType = "application/json";
            // This is the same instant as in the string to sign, which formats it as RFC 1123
            // through "r".
            web.Date = now;
            web.Headers["Content-MD5"] = contentMd5;
            foreach (var pair in acsHeaders)
            {
                web.Headers[pair.Key] = pair.Value;
            }
            web.Headers["Authorization"] = "acs " + request.accessKeyId + ":" + signature;
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            using (Stream stream = web.GetRequestStream())
            {
                stream.Write(bytes, 0, bytes.Length);
            }

            WebResponse response;
            try
            {
                response = web.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = e.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
