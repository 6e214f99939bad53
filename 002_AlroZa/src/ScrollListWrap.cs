/*
 * Exposes the ScrollList component to Lua scripts through ToLua. Register builds a Lua class for
 * ScrollList with MonoBehaviour as its base and binds each name to a static callback defined
 * below. Every callback takes the Lua state pointer L, reads its arguments from the Lua stack
 * (slot 1 holds the ScrollList instance, where there is one), calls the matching ScrollList
 * member, pushes any result and returns how many values it pushed. Exceptions are caught inside
 * each callback and passed to LuaDLL.toluaL_exception, whose return value becomes the callback's
 * result. Register must run on a state before Lua code uses any of these names.
 */
using System;
using LuaInterface;

public class ScrollListWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call between BeginClass and EndClass attaches its name to the
	/// ScrollList class opened here, so new bindings must be added before the EndClass call. The
	/// string given to each registration is the name Lua code sees, and it need not match the C#
	/// name, as with __eq bound to op_Equality.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ScrollList), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("ReBuild", ReBuild);
		L.RegFunction("SetItem", SetItem);
		L.RegFunction("SetChildCount", SetChildCount);
		L.RegFunction("AddChild", AddChild);
		L.RegFunction("RemoveChild", RemoveChild);
		L.RegFunction("SetViewPort", SetViewPort);
		L.RegFunction("SetMaxPerLine", SetMaxPerLine);
		L.RegFunction("BackTop", BackTop);
		L.RegFunction("BackBottom", BackBottom);
		L.RegFunction("FocusOnItem", FocusOnItem);
		L.RegFunction("RefreshViewItem", RefreshViewItem);
		L.RegFunction("SetArrangement", SetArrangement);
		L.RegFunction("SetHorizontal", SetHorizontal);
		L.RegFunction("SetVerticle", SetVerticle);
		L.RegFunction("SetSizeDelta", SetSizeDelta);
		// __eq and __tostring are Lua metamethod names, so == between two wrapped values and
		// tostring() on one go through these callbacks instead of being named methods.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar binds a field-style name to a getter and a setter callback, so Lua reads and
		// assignments such as list.rowSpace = 4 become calls to get_ and set_ functions rather
		// than method calls.
		L.RegVar("onItemRender", get_onItemRender, set_onItemRender);
		L.RegVar("OnItemCreate", get_OnItemCreate, set_OnItemCreate);
		L.RegVar("arrangement", get_arrangement, set_arrangement);
		L.RegVar("rowSpace", get_rowSpace, set_rowSpace);
		L.RegVar("columuSpace", get_columuSpace, set_columuSpace);
		L.RegVar("horizontalAlign", get_horizontalAlign, set_horizontalAlign);
		L.RegVar("verticalAlign", get_verticalAlign, set_verticalAlign);
		L.RegVar("marginTop", get_marginTop, set_marginTop);
		L.RegVar("marginBottom", get_marginBottom, set_marginBottom);
		L.RegVar("marginLeft", get_marginLeft, set_marginLeft);
		L.RegVar("marginRight", get_marginRight, set_marginRight);
		L.RegVar("MaxPerLine", get_MaxPerLine, set_MaxPerLine);
		L.RegVar("Child", get_Child, set_Child);
		L.RegVar("ChildCount", get_ChildCount, set_ChildCount);
		L.RegVar("ViewPort", get_ViewPort, set_ViewPort);
		// The setter slot is null for HScrollingNeeded and VScrollingNeeded, so Lua can read these
		// two names but has no setter bound for them.
		L.RegVar("HScrollingNeeded", get_HScrollingNeeded, null);
		L.RegVar("VScrollingNeeded", get_VScrollingNeeded, null);
		// OnItemRender, capital O, is a function that builds a ScrollList.OnItemRender delegate
		// from a Lua function. It is separate from the lower-case onItemRender property above,
		// which stores such a delegate on an instance.
		L.RegFunction("OnItemRender", ScrollList_OnItemRender);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a callback invoked from native code; ahead-of-time compiled
	/// platforms need this attribute for such callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes the instance itself, so obj:Init() passes exactly 1; any extra
			// argument makes the check fail and the call raises.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<ScrollList> type-checks slot 1, so calling Init with dot syntax and no
			// instance fails here instead of reaching obj.Init().
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			obj.Init();
			// Returning 0 tells Lua that no values were pushed as results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReBuild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			obj.ReBuild();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetItem(IntPtr L)
	{
		try
		{
			// Two arguments: the instance and a GameObject, which CheckObject type-checks before
			// SetItem receives it.
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.SetItem(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetChildCount(IntPtr L)
	{
		try
		{
			// Three arguments: the instance, a number and a boolean.
			ToLua.CheckArgsCount(L, 3);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			// luaL_checknumber yields a double and the cast to int truncates toward zero, so 3.7
			// becomes 3 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetChildCount(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddChild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			// Same truncating cast as SetChildCount; a Lua value of 2.9 reaches AddChild as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.AddChild(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveChild(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			// The number is truncated in the same way before RemoveChild receives it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveChild(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetViewPort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			// The Vector2 in slot 2 is read with ToVector2 rather than a Check call, so no type
			// check stands before the SetViewPort call.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.SetViewPort(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMaxPerLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			// The truncated int goes through the SetMaxPerLine method; the MaxPerLine property
			// setter further down writes the property directly instead.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetMaxPerLine(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BackTop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			obj.BackTop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BackBottom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			obj.BackBottom();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FocusOnItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			// The index is truncated to int before FocusOnItem sees it, so 4.5 focuses on the same
			// item as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FocusOnItem(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshViewItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			obj.RefreshViewItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetArrangement(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			// SetArrangement takes a plain number here, while the arrangement property setter
			// below requires a ScrollList.Arrangement object, so Lua has two routes with different
			// argument types.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetArrangement(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHorizontal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			// SetHorizontal and SetVerticle both take a number truncated to int, in the same way
			// as SetArrangement.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetHorizontal(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVerticle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetVerticle(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSizeDelta(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ScrollList obj = (ScrollList)ToLua.CheckObject<ScrollList>(L, 1);
			// Same ToVector2 read as SetViewPort, with no type check on slot 2.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.SetSizeDelta(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, so a destroyed component compares equal
			// to null as well as to another destroyed reference.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because exactly one boolean was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onItemRender(IntPtr L)
	{
		// Declared outside the try so the catch can pass the object, possibly null, to
		// toluaL_exception together with a message naming the property.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			ScrollList.OnItemRender ret = obj.onItemRender;
			// The delegate is pushed as it is; a null delegate is passed to Push unchanged.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onItemRender on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnItemCreate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// OnItemCreate is an Action<RectTransform>, the same type the setter below requires.
			System.Action<UnityEngine.RectTransform> ret = obj.OnItemCreate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemCreate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_arrangement(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// The enum value is pushed as an object with Push, not as a number, so Lua receives a
			// ScrollList.Arrangement and not an integer.
			ScrollList.Arrangement ret = obj.arrangement;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrangement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rowSpace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float ret = obj.rowSpace;
			// Float fields are pushed with lua_pushnumber, while the int properties MaxPerLine and
			// ChildCount use lua_pushinteger.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rowSpace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_columuSpace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// columuSpace is bound under that exact spelling, so Lua code must use the same name.
			float ret = obj.columuSpace;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index columuSpace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_horizontalAlign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			ScrollList.HorizontalAlign ret = obj.horizontalAlign;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index horizontalAlign on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_verticalAlign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			ScrollList.VerticalAlign ret = obj.verticalAlign;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index verticalAlign on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_marginTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float ret = obj.marginTop;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginTop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_marginBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float ret = obj.marginBottom;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginBottom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_marginLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float ret = obj.marginLeft;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_marginRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float ret = obj.marginRight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxPerLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			int ret = obj.MaxPerLine;
			// lua_pushinteger keeps MaxPerLine an integer on the Lua side.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxPerLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Child(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			UnityEngine.GameObject ret = obj.Child;
			// GameObject is a sealed class, so PushSealed pushes it as exactly that type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Child on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChildCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			int ret = obj.ChildCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChildCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ViewPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			UnityEngine.Vector2 ret = obj.ViewPort;
			// Vector2 is a struct, so the pushed value reflects ViewPort at the moment of the
			// read; later changes in Lua do not write back without the setter.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ViewPort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HScrollingNeeded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// Read-only from Lua, since Register passes null for this name's setter.
			bool ret = obj.HScrollingNeeded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HScrollingNeeded on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VScrollingNeeded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			bool ret = obj.VScrollingNeeded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VScrollingNeeded on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onItemRender(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// Slot 2 must convert to ScrollList.OnItemRender, for example a delegate made by the
			// OnItemRender function registered in Register.
			ScrollList.OnItemRender arg0 = (ScrollList.OnItemRender)ToLua.CheckDelegate<ScrollList.OnItemRender>(L, 2);
			// Plain assignment, so the stored delegate replaces whatever was held before.
			obj.onItemRender = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onItemRender on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnItemCreate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			System.Action<UnityEngine.RectTransform> arg0 = (System.Action<UnityEngine.RectTransform>)ToLua.CheckDelegate<System.Action<UnityEngine.RectTransform>>(L, 2);
			obj.OnItemCreate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemCreate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrangement(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// Requires a ScrollList.Arrangement object in slot 2; a plain number fails this check,
			// unlike SetArrangement, which accepts one.
			ScrollList.Arrangement arg0 = (ScrollList.Arrangement)ToLua.CheckObject(L, 2, typeof(ScrollList.Arrangement));
			obj.arrangement = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrangement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rowSpace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// The double from Lua is narrowed to float, so precision beyond float range is lost.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.rowSpace = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rowSpace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_columuSpace(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.columuSpace = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index columuSpace on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_horizontalAlign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			ScrollList.HorizontalAlign arg0 = (ScrollList.HorizontalAlign)ToLua.CheckObject(L, 2, typeof(ScrollList.HorizontalAlign));
			obj.horizontalAlign = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index horizontalAlign on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_verticalAlign(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			ScrollList.VerticalAlign arg0 = (ScrollList.VerticalAlign)ToLua.CheckObject(L, 2, typeof(ScrollList.VerticalAlign));
			obj.verticalAlign = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index verticalAlign on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_marginTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.marginTop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginTop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_marginBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.marginBottom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginBottom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_marginLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.marginLeft = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_marginRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.marginRight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index marginRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxPerLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// Truncated to int in the same way as SetMaxPerLine, but assigned directly to the
			// property instead of going through that method.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MaxPerLine = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxPerLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Child(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// Type-checked as a GameObject before it replaces Child.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.Child = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Child on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChildCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// Writes ChildCount directly; the SetChildCount method above takes an extra boolean,
			// which this path does not supply.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ChildCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChildCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ViewPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScrollList obj = (ScrollList)o;
			// Read with ToVector2 as in SetViewPort, but the value is assigned to the ViewPort
			// property rather than passed to that method.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.ViewPort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ViewPort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScrollList_OnItemRender(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// One argument: the delegate wraps the Lua function with no self table bound.
				Delegate func = DelegateTraits<ScrollList.OnItemRender>.Create(arg0);
				ToLua.Push(L, func);
			}
			else
			{
				// More than one argument: slot 2 must be a table, and it is bound as self when the
				// delegate is created.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate func = DelegateTraits<ScrollList.OnItemRender>.Create(arg0, self);
				ToLua.Push(L, func);
			}

			// Both branches push exactly one delegate, hence the single return value.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
