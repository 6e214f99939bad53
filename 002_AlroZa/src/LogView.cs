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

    /// <summary>
    /// Entries other than plain Log get the stack trace appended, and errors are shown as icon
    /// lines.
    /// </summary>
    void ApplicationOnLogMessageReceived(string condition, string stackTrace, LogType type)
    {
        string stack = condition;
        if (type != LogType.Log)
        {
            stack += "\nStackTrace:" + stackTrace;
        }
        Chat.ScrollTo(Chat.Add(new ChatLine()
        {
            UserName = type.ToString(),
            Message = stack,
            Time = DateTime.Now,
            Type = type == LogType.Error?ChatLineType.Icon:ChatLineType.Text
        }));
    }
}
