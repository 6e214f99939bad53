/*
 * Exposes SuperObjectLayer to Lua through tolua, registered with SuperLayer as its base so members
 * not registered here go to the base binding; it adds Lua equality, tostring and a readable,
 * writable m_Color field, and each callback passes any exception to toluaL_exception.
 */
using System;
using LuaInterface;

public partial class SuperTiled2Unity_SuperObjectLayerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SuperTiled2Unity.SuperObjectLayer), typeof(SuperTiled2Unity.SuperLayer));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_Color", get_m_Color, set_m_Color);
		L.EndClass();
	}

/// <summary>
/// Both operands are cast to UnityEngine.Object so Unity's overloaded == decides equality,
/// including a destroyed layer comparing equal to null.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperObjectLayer obj = (SuperTiled2Unity.SuperObjectLayer)o;
			UnityEngine.Color ret = obj.m_Color;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Color on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperObjectLayer obj = (SuperTiled2Unity.SuperObjectLayer)o;
			// Slot 1 must be the layer; the Color struct from slot 2 is copied into the field.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.m_Color = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Color on a nil value");
		}
	}
}
