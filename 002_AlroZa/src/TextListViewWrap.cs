/*
 * Exposes TextListView to Lua with an AddLine call that takes a string and returns the integer
 * AddLine produces, plus equality and string conversion.
 */
using System;
using LuaInterface;
using UnityEngine;
using UIWidgets;

public class TextListViewWrap
{
	public static void Register(LuaState L)
	{
		// The generic ListViewCustomHeight base is registered as the parent so Lua can reach the
		// members it inherits.
		L.BeginClass(typeof(TextListView), typeof(ListViewCustomHeight<TextListViewItem, TextListViewData>), null);
		L.RegFunction("AddLine", new LuaCSFunction(TextListViewWrap.AddLine));
		L.RegFunction("__eq", new LuaCSFunction(TextListViewWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLine(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TextListView textListView = (TextListView)ToLua.CheckObject<TextListView>(L, 1);
			string st = ToLua.CheckString(L, 2);
			int num = textListView.AddLine(st);
			// The int from AddLine is pushed as a Lua integer, and a result of 1 tells Lua that
			// one value was returned.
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
