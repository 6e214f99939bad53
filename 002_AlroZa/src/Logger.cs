/*
 * Static logging front end. Each Log method first passes the message, stack trace and LogType to
 * the singleton's logCallBack, then writes to the Unity console with the stack trace placed before
 * the message.
 */
using System;
using UnityEngine;

public class Logger
{
    private string fullPath;
    private static Logger s_instance = null;

    public Logger()
    {
        InitLogger();
    }

    public void InitLogger()
    {

    }

    #region staticfunc 

    public static void Log(string condition, string stackTrace = "")
    {
        instance.logCallBack(condition, stackTrace, LogType.Log);
        Debug.Log(stackTrace + "  " + condition);
    }

    public static void LogError(string condition, string stackTrace = "")
    {
        instance.logCallBack(condition, stackTrace, LogType.Error);
        Debug.LogError(stackTrace + "  " + condition);
    }

    /// <summary>
    /// Sent to logCallBack as Assert but shown in the console at error level.
    /// </summary>
    public static void LogAssert(string condition, string stackTrace = "")
    {
        instance.logCallBack(condition, stackTrace, LogType.Assert);
        Debug.LogError(stackTrace + "  " + condition);
    }

    public static void LogWarning(string condition, string stackTrace = "")
    {
        instance.logCallBack(condition, stackTrace, LogType.Warning);
        Debug.LogWarning(stackTrace + "  " + condition);
    }

    /// <summary>
    /// Only the exception's Message reaches logCallBack; the console gets the whole exception.
    /// </summary>
    public static void LogException(Exception condition, string stackTrace = "")
    {
        instance.logCallBack(condition.Message, stackTrace, LogType.Exception);
        Debug.LogException(condition);
    }
    #endregion

    private void logCallBack(string condition, string stackTrace, LogType type)
    {
       
    }

    #region singleton 

    /// <summary>
    /// Created on first use by any Log method and reused afterwards.
    /// </summary>
    public static Logger instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new Logger();
            }
            return s_instance;
        }
    }

    #endregion

}
