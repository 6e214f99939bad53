/*
 * Exposes AlroZa.TimerComponent to Lua on top of the LQComponent bindings. Lua schedules a
 * function with AddTimer and gets an integer back. RemoveTimer takes an integer id. Equality uses
 * Unity's object comparison.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AlroZa_TimerComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AlroZa.TimerComponent), typeof(AlroZa.LQComponent));
		L.RegFunction("AddTimer", new LuaCSFunction(AlroZa_TimerComponentWrap.AddTimer));
		L.RegFunction("RemoveTimer", new LuaCSFunction(AlroZa_TimerComponentWrap.RemoveTimer));
		L.RegFunction("__eq", new LuaCSFunction(AlroZa_TimerComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddTimer(IntPtr L)
	{
		int result;
		try
		{
			// Five slots: self, delay, interval, repeat count and the Lua function to call.
			ToLua.CheckArgsCount(L, 5);
            AlroZa.TimerComponent timerComponent = (AlroZa.TimerComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.TimerComponent));
			float delay = (float)LuaDLL.luaL_checknumber(L, 2);
			float interval = (float)LuaDLL.luaL_checknumber(L, 3);
			// The repeat count is truncated toward zero, so 2.9 becomes 2.
			int repeatCount = (int)LuaDLL.luaL_checknumber(L, 4);
			// CheckDelegate wraps the Lua function as a parameterless Action.
			System.Action callback = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
			int num = timerComponent.AddTimer(delay, interval, repeatCount, callback);
			// The integer from AddTimer is the only value returned to Lua.
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveTimer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
            AlroZa.TimerComponent timerComponent = (AlroZa.TimerComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.TimerComponent));
			// A fractional id is truncated toward zero, so 5.5 becomes 5.
			int timerId = (int)LuaDLL.luaL_checknumber(L, 2);
			timerComponent.RemoveTimer(timerId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == overload, so a destroyed timer component equals nil.
			bool b = obj == o;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
