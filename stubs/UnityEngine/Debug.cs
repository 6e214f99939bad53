// Stand-in for UnityEngine.Debug: writes to the console and, on the main thread, raises Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    /// <summary>
    /// Only logEnabled is declared. Unity's ILogger also carries logHandler and filterLogType,
    /// along with the Log, LogWarning, LogError and LogException methods.
    /// </summary>
    public interface ILogger
    {
        bool logEnabled { get; set; }
    }

    public static class Debug
    {
        sealed class ConsoleLogger : ILogger
        {
            public bool logEnabled { get; set; } = true;
        }

        public static ILogger unityLogger { get; } = new ConsoleLogger();

        public static void Log(object message) { Write(LogType.Log, message, ""); }

        public static void LogWarning(object message) { Write(LogType.Warning, message, ""); }

        public static void LogError(object message) { Write(LogType.Error, message, ""); }

        public static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }

        static void Write(LogType type, object message, string stackTrace)
        {
            if (!unityLogger.logEnabled) return;
            string text = message == null ? "Null" : message.ToString();
            if (type == LogType.Log) Console.WriteLine(text);
            else Console.Error.WriteLine(stackTrace.Length > 0 ? text + "\n" + stackTrace : text);
            Application.RaiseLog(text, stackTrace, type);
        }
    }
}
