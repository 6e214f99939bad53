/*
 * Lets a function callable from the page be registered with a plain string callback, which
 * receives the call's arguments as JSON text.
 */
using System;
using ZenFulcrum.EmbeddedBrowser;

/// <summary>
/// 浏览器扩展
/// </summary>
public class CustomBrowser : Browser
{
    public void RegisterFunc(string funcName, Action<string> action)
    {
        RegisterFunction(funcName, (arg) => {
            action?.Invoke(arg.AsJSON);
        });
    }
}
