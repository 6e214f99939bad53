/*
 * Exposes EffectImageHudView to Lua scripts. Register binds an Add method, equality, string
 * conversion, eight read-write fields and a read-only isVisible to static callbacks. Each callback
 * reads its arguments from the Lua stack, with the component at index 1. It then calls or assigns
 * the matching member and returns how many values it pushed back. Each catch hands the exception
 * to toluaL_exception and returns that result to Lua.
 */
using System;
using LuaInterface;
					using UnityEngine;

public class EffectImageHudViewWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call sits between BeginClass and EndClass, so it attaches
		// to the EffectImageHudView class, which is declared with MonoBehaviour as its base.
		L.BeginClass(typeof(EffectImageHudView), typeof(MonoBehaviour), null);
		L.RegFunction("Add", Add);
		// __eq is the Lua metamethod behind ==. __tostring is served by the shared
		// ToLua.op_ToString rather than a local callback.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter callback under the field name that Lua scripts
		// index.
		L.RegVar("alphaCurve", get_alphaCurve, set_alphaCurve);
		L.RegVar("CurveSwitch", get_CurveSwitch, set_CurveSwitch);
		L.RegVar("hudTextDepth", get_hudTextDepth, set_hudTextDepth);
		L.RegVar("ImageHudPrefab", get_ImageHudPrefab, set_ImageHudPrefab);
		L.RegVar("maxTextCount", get_maxTextCount, set_maxTextCount);
		L.RegVar("offsetCurve", get_offsetCurve, set_offsetCurve);
		L.RegVar("scaleCurve", get_scaleCurve, set_scaleCurve);
		L.RegVar("spacing", get_spacing, set_spacing);
		// isVisible gets a null setter, so Lua can read this value but has no callback to assign
		// through.
		L.RegVar("isVisible", get_isVisible, null);
		L.EndClass();
	}

	/// <summary>
	/// Add expects exactly seven stack values: the component plus its six arguments. It returns 0
	/// because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			EffectImageHudView obj = (EffectImageHudView)ToLua.CheckObject<EffectImageHudView>(L, 1);
			// The Sprite is read with the non-generic CheckObject and an explicit type, while the
			// Transform below uses the generic form.
			Sprite arg0 = (Sprite)ToLua.CheckObject(L, 2, typeof(Sprite));
			// Lua numbers arrive as double and are narrowed to float, so any precision beyond
			// float is dropped.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			// The vectors at indexes 4, 6 and 7 are read with ToVector3 and ToVector2 rather than
			// a Check call.
			Vector3 arg2 = ToLua.ToVector3(L, 4);
			Transform arg3 = (Transform)ToLua.CheckObject<Transform>(L, 5);
			Vector2 arg4 = ToLua.ToVector2(L, 6);
			Vector2 arg5 = ToLua.ToVector2(L, 7);
			obj.Add(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both operands are read as UnityEngine.Object, so the comparison uses Unity's overloaded ==
	/// rather than plain reference equality. Under that operator a destroyed object equals null.
	/// One boolean is pushed, so the callback returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// All getters share one shape. obj is declared outside try, so the catch can still pass it to
	/// toluaL_exception, null if the lookup failed, along with a nil-index message. A wrong-typed
	/// target fails at the cast, and a null target fails when the field is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alphaCurve(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimationCurve alphaCurve = ((EffectImageHudView)obj).alphaCurve;
			// AnimationCurve values are pushed with PushObject, while the GameObject getter below
			// uses PushSealed.
			ToLua.PushObject(L, alphaCurve);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alphaCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurveSwitch(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool curveSwitch = ((EffectImageHudView)obj).CurveSwitch;
			LuaDLL.lua_pushboolean(L, curveSwitch);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurveSwitch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hudTextDepth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int hudTextDepth = ((EffectImageHudView)obj).hudTextDepth;
			// The int field is pushed with lua_pushinteger, so Lua receives an integer rather than
			// a float.
			LuaDLL.lua_pushinteger(L, hudTextDepth);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hudTextDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ImageHudPrefab(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GameObject imageHudPrefab = ((EffectImageHudView)obj).ImageHudPrefab;
			ToLua.PushSealed(L, imageHudPrefab);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ImageHudPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxTextCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int maxTextCount = ((EffectImageHudView)obj).maxTextCount;
			LuaDLL.lua_pushinteger(L, maxTextCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxTextCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_offsetCurve(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimationCurve offsetCurve = ((EffectImageHudView)obj).offsetCurve;
			ToLua.PushObject(L, offsetCurve);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index offsetCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scaleCurve(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimationCurve scaleCurve = ((EffectImageHudView)obj).scaleCurve;
			ToLua.PushObject(L, scaleCurve);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spacing(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float spacing = ((EffectImageHudView)obj).spacing;
			// The float widens to double for lua_pushnumber, so reading back a value set from Lua
			// gives the float-rounded number.
			LuaDLL.lua_pushnumber(L, spacing);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index spacing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isVisible(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// isVisible has only this getter, and its catch message follows the same pattern as
			// the others.
			bool isVisible = ((EffectImageHudView)obj).isVisible;
			LuaDLL.lua_pushboolean(L, isVisible);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isVisible on a nil value");
		}
	}

	/// <summary>
	/// Setters read the target at index 1 and the new value at index 2, assign it, and return 0
	/// because nothing is pushed. The value is checked before the assignment, so a wrong-typed
	/// value throws and leaves the field unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alphaCurve(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectImageHudView effectImageHudView = (EffectImageHudView)obj;
			AnimationCurve alphaCurve = (AnimationCurve)ToLua.CheckObject<AnimationCurve>(L, 2);
			effectImageHudView.alphaCurve = alphaCurve;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alphaCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurveSwitch(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectImageHudView effectImageHudView = (EffectImageHudView)obj;
			// luaL_checkboolean requires a boolean at index 2 for CurveSwitch.
			bool curveSwitch = LuaDLL.luaL_checkboolean(L, 2);
			effectImageHudView.CurveSwitch = curveSwitch;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurveSwitch on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hudTextDepth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectImageHudView effectImageHudView = (EffectImageHudView)obj;
			// The double from Lua is cast to int, which truncates toward zero: 3.7 sets
			// hudTextDepth to 3, and -3.7 sets it to -3.
			int hudTextDepth = (int)LuaDLL.luaL_checknumber(L, 2);
			effectImageHudView.hudTextDepth = hudTextDepth;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hudTextDepth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ImageHudPrefab(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectImageHudView effectImageHudView = (EffectImageHudView)obj;
			// The prefab is read with the non-generic CheckObject and typeof(GameObject), the same
			// way Add reads its Sprite.
			GameObject imageHudPrefab = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			effectImageHudView.ImageHudPrefab = imageHudPrefab;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ImageHudPrefab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxTextCount(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectImageHudView effectImageHudView = (EffectImageHudView)obj;
			// This uses the same truncating cast as hudTextDepth, so 10.9 stores a maxTextCount of
			// 10. No bound is enforced on the value here.
			int maxTextCount = (int)LuaDLL.luaL_checknumber(L, 2);
			effectImageHudView.maxTextCount = maxTextCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxTextCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_offsetCurve(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectImageHudView effectImageHudView = (EffectImageHudView)obj;
			AnimationCurve offsetCurve = (AnimationCurve)ToLua.CheckObject<AnimationCurve>(L, 2);
			effectImageHudView.offsetCurve = offsetCurve;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index offsetCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scaleCurve(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectImageHudView effectImageHudView = (EffectImageHudView)obj;
			AnimationCurve scaleCurve = (AnimationCurve)ToLua.CheckObject<AnimationCurve>(L, 2);
			effectImageHudView.scaleCurve = scaleCurve;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleCurve on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spacing(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			EffectImageHudView effectImageHudView = (EffectImageHudView)obj;
			// The value is narrowed from double to float, like Add's float argument, so extra
			// precision is lost on assignment.
			float spacing = (float)LuaDLL.luaL_checknumber(L, 2);
			effectImageHudView.spacing = spacing;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index spacing on a nil value");
		}
	}
}
