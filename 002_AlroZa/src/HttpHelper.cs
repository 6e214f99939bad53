/*
 * Sends one POST with a UTF-8 body and at most one optional header through a single shared static
 * HttpClient, then hands a success flag plus the response text or exception message to an optional
 * callback. Any exception raised while building, sending or reading the request becomes
 * callback(false, message); success is true only for a success status code.
 */
using System;
using System.Net.Http;
using System.Text;

/// <summary>
/// Http辅助类：异步POST，结果回调(是否成功, 返回文本或错误信息)
/// </summary>
public class HttpHelper
{
    public delegate void HttpRequestCallback(bool success, string text);

    private static readonly HttpClient _client = new HttpClient();

    /// <summary>
    /// header为"名:值"形式，如"Content-Type:application/json;charset=utf-8"；回调可为null。
    /// 回调回到调用时的同步上下文(Unity主线程)。
    /// </summary>
    public static async void PostAsync(string url, string postData, string header, HttpRequestCallback callback)
    {
        bool success = false;
        string text;
        try
        {
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, url);
            request.Content = new ByteArrayContent(Encoding.UTF8.GetBytes(postData ?? ""));
            // The header is split at the first colon, so "A: b:c" gives name A and value b:c; a
            // null or empty header, no colon, or a colon at index 0 sends no header.
            int index = string.IsNullOrEmpty(header) ? -1 : header.IndexOf(':');
            if (index > 0)
            {
                string name = header.Substring(0, index).Trim();
                string value = header.Substring(index + 1).Trim();
                // Request headers refuse content headers such as Content-Type, so those fall back
                // to the content's own header collection.
                if (!request.Headers.TryAddWithoutValidation(name, value))
                {
                    request.Content.Headers.TryAddWithoutValidation(name, value);
                }
            }
            using (HttpResponseMessage response = await _client.SendAsync(request))
            {
                text = await response.Content.ReadAsStringAsync();
                // The body is read even for a failing status, so a failure still passes along the
                // server's text.
                success = response.IsSuccessStatusCode;
            }
        }
        catch (Exception e)
        {
            text = e.Message;
        }
        if (callback != null)
        {
            callback(success, text);
        }
    }
}
