/*
 * Binds a TOD_WeatherManager component to Lua: one method, ChangeSky, plus read/write properties
 * for its sky preset list, current index, fade and change times, a change flag and a stored preset
 * value. Each property is a getter and setter pair registered through RegVar. Every property
 * callback reads the receiver from stack slot 1. A getter then pushes one result; a setter
 * converts the value in slot 2, assigns it and pushes nothing. Any C# exception is turned into a
 * Lua error by toluaL_exception instead of escaping into native code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class TOD_WeatherManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TOD_WeatherManager), typeof(MonoBehaviour), null);
		L.RegFunction("ChangeSky", new LuaCSFunction(TOD_WeatherManagerWrap.ChangeSky));
		L.RegFunction("__eq", new LuaCSFunction(TOD_WeatherManagerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so a Lua field read or write on SkyList is routed
		// to get_SkyList or set_SkyList.
		L.RegVar("SkyList", new LuaCSFunction(TOD_WeatherManagerWrap.get_SkyList), new LuaCSFunction(TOD_WeatherManagerWrap.set_SkyList));
		L.RegVar("SkyIndex", new LuaCSFunction(TOD_WeatherManagerWrap.get_SkyIndex), new LuaCSFunction(TOD_WeatherManagerWrap.set_SkyIndex));
		L.RegVar("FadeTime", new LuaCSFunction(TOD_WeatherManagerWrap.get_FadeTime), new LuaCSFunction(TOD_WeatherManagerWrap.set_FadeTime));
		L.RegVar("ChangeTime", new LuaCSFunction(TOD_WeatherManagerWrap.get_ChangeTime), new LuaCSFunction(TOD_WeatherManagerWrap.set_ChangeTime));
		L.RegVar("IsChangeSky", new LuaCSFunction(TOD_WeatherManagerWrap.get_IsChangeSky), new LuaCSFunction(TOD_WeatherManagerWrap.set_IsChangeSky));
		L.RegVar("valueOld", new LuaCSFunction(TOD_WeatherManagerWrap.get_valueOld), new LuaCSFunction(TOD_WeatherManagerWrap.set_valueOld));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeSky(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three stack values are required: the manager, the sky index and the boolean.
			// Any other count raises a Lua error before the manager is touched.
			ToLua.CheckArgsCount(L, 3);
			TOD_WeatherManager tOD_WeatherManager = (TOD_WeatherManager)ToLua.CheckObject<TOD_WeatherManager>(L, 1);
			// The int cast truncates toward zero, so 2.9 selects 2 and -0.5 becomes 0.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			bool time = LuaDLL.luaL_checkboolean(L, 3);
			tOD_WeatherManager.ChangeSky(index, time);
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
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator also treats a destroyed component as equal to null,
			// so a reference to a destroyed manager compares equal to a null reference.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkyList(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever receiver was read to
		// toluaL_exception along with the nil-index message. It is still null if the read failed.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The receiver is cast without a type check. A non-manager raises InvalidCastException
			// and a null receiver raises NullReferenceException; the catch reports both.
			List<TOD_SkyPreset> skyList = ((TOD_WeatherManager)obj).SkyList;
			ToLua.PushSealed<List<TOD_SkyPreset>>(L, skyList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkyList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SkyIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int skyIndex = ((TOD_WeatherManager)obj).SkyIndex;
			LuaDLL.lua_pushinteger(L, skyIndex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkyIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FadeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float fadeTime = ((TOD_WeatherManager)obj).FadeTime;
			// Widening float to double is exact, so a stored 0.1f reads back in Lua as
			// 0.10000000149011612, not 0.1.
			LuaDLL.lua_pushnumber(L, (double)fadeTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FadeTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ChangeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float changeTime = ((TOD_WeatherManager)obj).ChangeTime;
			LuaDLL.lua_pushnumber(L, (double)changeTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChangeTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsChangeSky(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isChangeSky = ((TOD_WeatherManager)obj).IsChangeSky;
			LuaDLL.lua_pushboolean(L, isChangeSky);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsChangeSky on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_valueOld(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_SkyPresetTemp valueOld = ((TOD_WeatherManager)obj).valueOld;
			ToLua.PushObject(L, valueOld);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index valueOld on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SkyList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_WeatherManager tOD_WeatherManager = (TOD_WeatherManager)obj;
			// Unlike the scalar setters, the new list is checked against List<TOD_SkyPreset>
			// before assignment, so a wrong Lua value raises an error and leaves SkyList in place.
			List<TOD_SkyPreset> skyList = (List<TOD_SkyPreset>)ToLua.CheckObject(L, 2, typeof(List<TOD_SkyPreset>));
			tOD_WeatherManager.SkyList = skyList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkyList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SkyIndex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_WeatherManager tOD_WeatherManager = (TOD_WeatherManager)obj;
			// As in ChangeSky, the int cast truncates, so 3.7 stores 3. No range check against
			// SkyList's length happens here.
			int skyIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			tOD_WeatherManager.SkyIndex = skyIndex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkyIndex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FadeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_WeatherManager tOD_WeatherManager = (TOD_WeatherManager)obj;
			// Narrowing to float rounds the Lua double, so 1.23456789 is stored as about
			// 1.2345679.
			float fadeTime = (float)LuaDLL.luaL_checknumber(L, 2);
			tOD_WeatherManager.FadeTime = fadeTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FadeTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ChangeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_WeatherManager tOD_WeatherManager = (TOD_WeatherManager)obj;
			// ChangeTime goes through the same narrowing as FadeTime.
			float changeTime = (float)LuaDLL.luaL_checknumber(L, 2);
			tOD_WeatherManager.ChangeTime = changeTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChangeTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsChangeSky(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_WeatherManager tOD_WeatherManager = (TOD_WeatherManager)obj;
			bool isChangeSky = LuaDLL.luaL_checkboolean(L, 2);
			tOD_WeatherManager.IsChangeSky = isChangeSky;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsChangeSky on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_valueOld(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_WeatherManager tOD_WeatherManager = (TOD_WeatherManager)obj;
			// The new value must convert to TOD_SkyPresetTemp through CheckObject. If it does not,
			// the exception skips the assignment and valueOld stays unchanged.
			TOD_SkyPresetTemp valueOld = (TOD_SkyPresetTemp)ToLua.CheckObject<TOD_SkyPresetTemp>(L, 2);
			tOD_WeatherManager.valueOld = valueOld;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index valueOld on a nil value");
		}
		return result;
	}
}
