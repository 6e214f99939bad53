/*
 * Binds DoTweenPathHelper to Lua. Register maps DoPath, equality and string conversion onto static
 * callbacks. Each callback reads the Lua stack, calls the component, and turns exceptions into Lua
 * errors.
 */
using System;
using LuaInterface;
					using UnityEngine;
using DG.Tweening;

public class DoTweenPathHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DoTweenPathHelper), typeof(MonoBehaviour), null);
		L.RegFunction("DoPath", DoPath);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoPath(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the helper at index 1 and the DOTweenPath at
			// index 2. Nothing is pushed back, so the callback returns 0.
			ToLua.CheckArgsCount(L, 2);
			DoTweenPathHelper obj = (DoTweenPathHelper)ToLua.CheckObject<DoTweenPathHelper>(L, 1);
			DOTweenPath arg0 = (DOTweenPath)ToLua.CheckObject<DOTweenPath>(L, 2);
			obj.DoPath(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to null.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
