/*
 * Binds the SensitiveWordUtils helpers to Lua. Most entries call static methods that take strings
 * and return a boolean, a string or a list. Register maps each Lua name to a callback here,
 * including a constructor exposed as New. Every callback validates its arguments and converts any
 * C# exception into a Lua error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class SensitiveWordUtilsWrap
{
	public static void Register(LuaState L)
	{
		// Registered with object as the base type, so Lua sees no inherited members beyond plain
		// object ones.
		L.BeginClass(typeof(SensitiveWordUtils), typeof(object), null);
		L.RegFunction("UpdateSensitveWordBitFile", new LuaCSFunction(SensitiveWordUtilsWrap.UpdateSensitveWordBitFile));
		L.RegFunction("Init", new LuaCSFunction(SensitiveWordUtilsWrap.Init));
		L.RegFunction("IsContaintSensitiveWord", new LuaCSFunction(SensitiveWordUtilsWrap.IsContaintSensitiveWord));
		L.RegFunction("GetSensitiveWord", new LuaCSFunction(SensitiveWordUtilsWrap.GetSensitiveWord));
		L.RegFunction("ReplaceSensitiveWord", new LuaCSFunction(SensitiveWordUtilsWrap.ReplaceSensitiveWord));
		L.RegFunction("FindFirst", new LuaCSFunction(SensitiveWordUtilsWrap.FindFirst));
		L.RegFunction("New", new LuaCSFunction(SensitiveWordUtilsWrap._CreateSensitiveWordUtils));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSensitiveWordUtils(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments passed. Only a call with none creates an
			// instance.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				SensitiveWordUtils o = new SensitiveWordUtils();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// Any argument at all, even one nil, takes this branch and raises an error naming
				// SensitiveWordUtils.New.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SensitiveWordUtils.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateSensitveWordBitFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckString raises a Lua error if slot 1 is not a string, so the path passed on is a
			// string.
			string strFilePath = ToLua.CheckString(L, 1);
			SensitiveWordUtils.UpdateSensitveWordBitFile(strFilePath);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string path = ToLua.CheckString(L, 1);
			// Init's boolean result is pushed so Lua can test whether initialization succeeded.
			bool b = SensitiveWordUtils.Init(path);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsContaintSensitiveWord(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string txt = ToLua.CheckString(L, 1);
			bool b = SensitiveWordUtils.IsContaintSensitiveWord(txt);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSensitiveWord(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string srcString = ToLua.CheckString(L, 1);
			List<string> sensitiveWord = SensitiveWordUtils.GetSensitiveWord(srcString);
			// PushSealed sends the List<string> to Lua as a wrapped C# object, not a Lua table, so
			// Lua reads it through list members.
			ToLua.PushSealed<List<string>>(L, sensitiveWord);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReplaceSensitiveWord(IntPtr L)
	{
		int result;
		try
		{
			// Needs exactly two strings: the source text first, then the replacement string.
			ToLua.CheckArgsCount(L, 2);
			string strText = ToLua.CheckString(L, 1);
			string replaceStr = ToLua.CheckString(L, 2);
			string s = SensitiveWordUtils.ReplaceSensitiveWord(strText, replaceStr);
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindFirst(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string text = ToLua.CheckString(L, 1);
			string s = SensitiveWordUtils.FindFirst(text);
			// Pushes whatever string FindFirst returns as the single result.
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
