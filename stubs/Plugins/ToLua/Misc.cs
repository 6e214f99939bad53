// Stand-in for ToLua's small types: LuaCSFunction, attributes, LuaIndexes, LuaException, Debugger, EventObject.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type t)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute
    {
    }

    public static class LuaIndexes
    {
        public const int LUA_REGISTRYINDEX = -10000;
    }

    public class LuaException : Exception
    {
        // True when the message came from Lua (it already carries its position).
        internal bool FromLua;

        public LuaException(string msg, bool fromLua = false) : base(msg)
        {
            FromLua = fromLua;
        }
    }

    public static class Debugger
    {
        public static void LogError(string msg)
        {
            UnityEngine.Debug.LogError(msg);
        }
    }

    public enum EventOp
    {
        None,
        Add,
        Sub,
    }

    // What `obj.ev = obj.ev + f` hands to an event setter: the delegate type, the operation and the delegate.
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func;
        public Type type;

        public EventObject(Type t)
        {
            type = t;
        }
    }
}
