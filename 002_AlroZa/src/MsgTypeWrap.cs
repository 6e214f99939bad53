/*
 * Publishes the MsgType enum to Lua through ToLua: Register adds the fields DATA, HEARTBEAT and
 * NETSTATE and an IntToEnum function, then installs check and push hooks so MsgType values pass
 * between C# and Lua as enums.
 */
using System;
using LuaInterface;

public class MsgTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(MsgType));
		// The setter is null, so these fields are read-only from Lua.
		L.RegVar("DATA", new LuaCSFunction(get_DATA), null);
		L.RegVar("HEARTBEAT", new LuaCSFunction(get_HEARTBEAT), null);
		L.RegVar("NETSTATE", new LuaCSFunction(get_NETSTATE), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<MsgType>.Check = new Func<IntPtr, int, bool>(CheckType);
		StackTraits<MsgType>.Push = new Action<IntPtr, MsgType>(Push);
	}

	private static void Push(IntPtr L, MsgType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(MsgType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DATA(IntPtr L)
	{
		ToLua.Push(L, MsgType.DATA);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HEARTBEAT(IntPtr L)
	{
		ToLua.Push(L, MsgType.HEARTBEAT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NETSTATE(IntPtr L)
	{
		ToLua.Push(L, MsgType.NETSTATE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated by the int cast, so 1.9 gives HEARTBEAT; an int outside the
		// declared values still becomes a MsgType with no name.
		MsgType o = (MsgType)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, o);
		return 1;
	}
}
