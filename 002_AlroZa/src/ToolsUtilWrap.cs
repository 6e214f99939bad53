/*
 * Publishes two static ToolsUtil helpers to Lua as a plain library table rather than a class, so
 * scripts call them as ToolsUtil.Name(...) with no receiver.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ToolsUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ToolsUtil");
		L.RegFunction("GetAudioRolloffModeType", new LuaCSFunction(ToolsUtilWrap.GetAudioRolloffModeType));
		L.RegFunction("DOTweenToByFloat", new LuaCSFunction(ToolsUtilWrap.DOTweenToByFloat));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAudioRolloffModeType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The numeric index is truncated to int before the lookup, so 1.8 is passed as 1.
			int index = (int)LuaDLL.luaL_checknumber(L, 1);
			AudioRolloffMode audioRolloffModeType = ToolsUtil.GetAudioRolloffModeType(index);
			ToLua.Push(L, audioRolloffModeType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DOTweenToByFloat(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 5);
			// Five arguments are required, in this order: the getter, the start value, the end
			// value, the duration and the callback. CheckDelegate turns the two Lua functions into
			// C# delegates.
			Func<float, bool> getter = (Func<float, bool>)((object)ToLua.CheckDelegate<Func<float, bool>>(L, 1));
			float from = (float)LuaDLL.luaL_checknumber(L, 2);
			float to = (float)LuaDLL.luaL_checknumber(L, 3);
			float duration = (float)LuaDLL.luaL_checknumber(L, 4);
			Action callback = (Action)((object)ToLua.CheckDelegate<Action>(L, 5));
			// Nothing is pushed afterwards, so the Lua call returns no values.
			ToolsUtil.DOTweenToByFloat(getter, from, to, duration, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
