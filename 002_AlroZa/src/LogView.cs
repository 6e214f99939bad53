/*
 * Persistent on-screen log console: each Unity log message becomes a chat line showing the log
 * type as the user name and a local time. Messages other than plain Log get their stack trace
 * appended, and Error entries use the icon line style.
 */
using System;
using UIWidgetsSamples;
using UnityEngine;

public class LogView:MonoBehaviour
{
    public ChatView Chat;
    
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        Application.logMessageReceived += ApplicationOnLogMessageReceived;
    }

    void ApplicationOnLogMessageReceived(string condition, string stackTrace, LogType type)
    {
        string message = condition;
        // Warnings, asserts and exceptions get a stack trace too, not only errors.
        if (type != LogType.Log)
        {
            message += "\nStackTrace:" + stackTrace;
        }
        Chat.ScrollTo(Chat.Add(new ChatLine()
        {
            UserName = type.ToString(),
            Message = message,
            Time = DateTime.Now,
            Type = type == LogType.Error?ChatLineType.Icon:ChatLineType.Text
        }));
    }
}
