/*
 * Exposes a TOD_SkyMgr component to Lua so scripts can set and read its current hour as a number
 * and compare two instances. Register must run on a LuaState before scripts use these bindings.
 * Each callback reads its arguments from the Lua stack, calls the component, and returns how many
 * values it pushed back.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TOD_SkyMgrWrap
{
	public static void Register(LuaState L)
	{
		// Giving MonoBehaviour as the base lets Lua look up inherited members on the same object.
		L.BeginClass(typeof(TOD_SkyMgr), typeof(MonoBehaviour), null);
		L.RegFunction("SetCurHour", new LuaCSFunction(TOD_SkyMgrWrap.SetCurHour));
		L.RegFunction("GetCurHour", new LuaCSFunction(TOD_SkyMgrWrap.GetCurHour));
		L.RegFunction("__eq", new LuaCSFunction(TOD_SkyMgrWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time builds hand this static method to native Lua as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCurHour(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TOD_SkyMgr tOD_SkyMgr = (TOD_SkyMgr)ToLua.CheckObject<TOD_SkyMgr>(L, 1);
			// The Lua number arrives as a double and is passed through unchanged, so a fractional
			// hour such as 13.5 is kept.
			double num = (double)LuaDLL.luaL_checknumber(L, 2);
			tOD_SkyMgr.SetCurHour(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurHour(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TOD_SkyMgr tOD_SkyMgr = (TOD_SkyMgr)ToLua.CheckObject<TOD_SkyMgr>(L, 1);
			double curHour = tOD_SkyMgr.GetCurHour();
			LuaDLL.lua_pushnumber(L, curHour);
			result = 1;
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
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = x == y;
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
