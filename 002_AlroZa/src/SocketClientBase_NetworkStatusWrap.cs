/*
 * Exposes the NetworkStatus enum to Lua as read-only constants plus an IntToEnum converter.
 * Register also installs type-check and push hooks, so generic ToLua code handling this enum type
 * uses CheckType and Push.
 */
using System;
using LuaInterface;

public class SocketClientBase_NetworkStatusWrap
{
	public static void Register(LuaState L)
	{
		// Each value gets only a getter, so Lua code cannot reassign the constants.
		L.BeginEnum(typeof(SocketClientBase.NetworkStatus));
		L.RegVar("NONE", new LuaCSFunction(get_NONE), null);
		L.RegVar("CLOSED", new LuaCSFunction(get_CLOSED), null);
		L.RegVar("CONNECTING", new LuaCSFunction(get_CONNECTING), null);
		L.RegVar("CONNECTED", new LuaCSFunction(get_CONNECTED), null);
		L.RegVar("DISCONNECTED", new LuaCSFunction(get_DISCONNECTED), null);
		L.RegVar("TIMEOUT", new LuaCSFunction(get_TIMEOUT), null);
		L.RegVar("ERROR", new LuaCSFunction(get_ERROR), null);
		L.RegVar("KICK", new LuaCSFunction(get_KICK), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		// These hooks are static fields for the enum type, so they take effect globally once
		// Register has run.
		TypeTraits<SocketClientBase.NetworkStatus>.Check = new Func<IntPtr, int, bool>(CheckType);
		StackTraits<SocketClientBase.NetworkStatus>.Push = new Action<IntPtr, SocketClientBase.NetworkStatus>(Push);
	}

	private static void Push(IntPtr L, SocketClientBase.NetworkStatus arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		// Accepts only a value recognised as this enum type at stack position pos.
		return TypeChecker.CheckEnumType(typeof(SocketClientBase.NetworkStatus), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NONE(IntPtr L)
	{
		// Getters take no arguments and push one value.
		ToLua.Push(L, SocketClientBase.NetworkStatus.NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CLOSED(IntPtr L)
	{
		ToLua.Push(L, SocketClientBase.NetworkStatus.CLOSED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CONNECTING(IntPtr L)
	{
		ToLua.Push(L, SocketClientBase.NetworkStatus.CONNECTING);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CONNECTED(IntPtr L)
	{
		ToLua.Push(L, SocketClientBase.NetworkStatus.CONNECTED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DISCONNECTED(IntPtr L)
	{
		ToLua.Push(L, SocketClientBase.NetworkStatus.DISCONNECTED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TIMEOUT(IntPtr L)
	{
		ToLua.Push(L, SocketClientBase.NetworkStatus.TIMEOUT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ERROR(IntPtr L)
	{
		ToLua.Push(L, SocketClientBase.NetworkStatus.ERROR);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KICK(IntPtr L)
	{
		ToLua.Push(L, SocketClientBase.NetworkStatus.KICK);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Any number is accepted, including values with no named member. Fractions truncate, so
		// 2.9 gives 2, and non-numbers read as 0.
		SocketClientBase.NetworkStatus o = (SocketClientBase.NetworkStatus)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
