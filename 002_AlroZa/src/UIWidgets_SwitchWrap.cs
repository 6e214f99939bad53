/*
 * Exposes UIWidgets.Switch to Lua through ToLua. Register builds the Lua class on top of
 * Selectable and binds each Lua name to a static callback. Each callback reads its arguments from
 * the Lua stack, calls the matching Switch member, pushes any result and returns how many values
 * it pushed. Property callbacks take the Switch from stack slot 1, and setters take the new value
 * from slot 2. Every callback catches .NET exceptions and hands them to toluaL_exception, so a
 * failure surfaces as a Lua error. Register has to run on the LuaState before Lua code uses any of
 * these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state: every member is static and works only on the LuaState or the raw stack pointer
/// it is given.
/// </summary>
public class UIWidgets_SwitchWrap
{
	/// <summary>
	/// Builds the Lua-side class table for Switch. Methods go in through RegFunction, and
	/// properties go in as getter/setter pairs through RegVar.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming Selectable as the base links this class to Selectable's registration, so
		// inherited members resolve through it rather than being registered again here.
		L.BeginClass(typeof(UIWidgets.Switch), typeof(UnityEngine.UI.Selectable));
		L.RegFunction("OnSubmit", new LuaCSFunction(OnSubmit));
		L.RegFunction("OnPointerClick", new LuaCSFunction(OnPointerClick));
		// __eq is Lua's equality metamethod, so a == b on two Switch values in Lua calls
		// op_Equality instead of comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a reader and a writer: reading the field in Lua calls the get_
		// callback, and assigning to it calls the set_ callback.
		L.RegVar("Mark", new LuaCSFunction(get_Mark), new LuaCSFunction(set_Mark));
		L.RegVar("MarkGraphic", new LuaCSFunction(get_MarkGraphic), new LuaCSFunction(set_MarkGraphic));
		L.RegVar("Background", new LuaCSFunction(get_Background), new LuaCSFunction(set_Background));
		L.RegVar("AnimationDuration", new LuaCSFunction(get_AnimationDuration), new LuaCSFunction(set_AnimationDuration));
		L.RegVar("UnscaledTime", new LuaCSFunction(get_UnscaledTime), new LuaCSFunction(set_UnscaledTime));
		L.RegVar("OnValueChanged", new LuaCSFunction(get_OnValueChanged), new LuaCSFunction(set_OnValueChanged));
		L.RegVar("IsOn", new LuaCSFunction(get_IsOn), new LuaCSFunction(set_IsOn));
		L.RegVar("SwitchGroup", new LuaCSFunction(get_SwitchGroup), new LuaCSFunction(set_SwitchGroup));
		L.RegVar("Direction", new LuaCSFunction(get_Direction), new LuaCSFunction(set_Direction));
		L.RegVar("MarkOnColor", new LuaCSFunction(get_MarkOnColor), new LuaCSFunction(set_MarkOnColor));
		L.RegVar("MarkOffColor", new LuaCSFunction(get_MarkOffColor), new LuaCSFunction(set_MarkOffColor));
		L.RegVar("BackgroundOnColor", new LuaCSFunction(get_BackgroundOnColor), new LuaCSFunction(set_BackgroundOnColor));
		L.RegVar("BackgroundOffColor", new LuaCSFunction(get_BackgroundOffColor), new LuaCSFunction(set_BackgroundOffColor));
		// Closes the class opened by BeginClass; every registration for Switch has to sit between
		// the two calls.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms, where managed delegates cannot otherwise be marshalled back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnSubmit(IntPtr L)
	{
		try
		{
			// Two slots are needed: the Switch (Lua colon-call syntax passes it first) and the
			// event data. A different count raises a Lua error before the Switch is touched.
			ToLua.CheckArgsCount(L, 2);
			UIWidgets.Switch obj = (UIWidgets.Switch)ToLua.CheckObject<UIWidgets.Switch>(L, 1);
			UnityEngine.EventSystems.BaseEventData arg0 = (UnityEngine.EventSystems.BaseEventData)ToLua.CheckObject<UnityEngine.EventSystems.BaseEventData>(L, 2);
			obj.OnSubmit(arg0);
			// OnSubmit returns nothing to Lua, so zero values are reported.
			return 0;
		}
		catch(Exception e)
		{
			// Converts the managed exception into a Lua error. The returned count is only what the
			// stack protocol expects, because the error unwinds the Lua call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPointerClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UIWidgets.Switch obj = (UIWidgets.Switch)ToLua.CheckObject<UIWidgets.Switch>(L, 1);
			UnityEngine.EventSystems.PointerEventData arg0 = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			obj.OnPointerClick(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used here rather than CheckObject, so a Lua nil arrives as null and
			// comparing with nil is allowed. A non-null value that is not a UnityEngine.Object
			// makes the cast throw, which becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, so a Switch whose native object has been
			// destroyed compares equal to null. For example, a destroyed switch == nil in Lua
			// yields true.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so one result is reported.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mark(IntPtr L)
	{
		// o is declared outside the try so the catch can give toluaL_exception whatever was read
		// from slot 1 (null when slot 1 held nil) together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If o is null, the cast succeeds but reading Mark throws NullReferenceException. If
			// slot 1 holds another type, the cast throws InvalidCastException. The catch handles
			// both.
			UnityEngine.RectTransform ret = ((UIWidgets.Switch)o).Mark;
			// RectTransform is a sealed class, so the value can be pushed under its declared type
			// without a runtime type lookup.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Mark on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MarkGraphic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Graphic ret = ((UIWidgets.Switch)o).MarkGraphic;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MarkGraphic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Background(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.UI.Graphic ret = ((UIWidgets.Switch)o).Background;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Background on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AnimationDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((UIWidgets.Switch)o).AnimationDuration;
			// The float widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AnimationDuration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UnscaledTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((UIWidgets.Switch)o).UnscaledTime;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnscaledTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnValueChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.SwitchEvent ret = ((UIWidgets.Switch)o).OnValueChanged;
			// Pushes the event object itself, so listeners added from Lua go onto the same
			// instance the Switch holds.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValueChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((UIWidgets.Switch)o).IsOn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SwitchGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.SwitchGroup ret = ((UIWidgets.Switch)o).SwitchGroup;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SwitchGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Direction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.SwitchDirection ret = ((UIWidgets.Switch)o).Direction;
			// SwitchDirection is an enum and goes through the Push overload for enums.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MarkOnColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((UIWidgets.Switch)o).MarkOnColor;
			// Color is a struct, so Lua receives a copy. Changing its channels in Lua leaves the
			// switch unchanged until the color is assigned back through MarkOnColor.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MarkOnColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MarkOffColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((UIWidgets.Switch)o).MarkOffColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MarkOffColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackgroundOnColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((UIWidgets.Switch)o).BackgroundOnColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackgroundOnColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BackgroundOffColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((UIWidgets.Switch)o).BackgroundOffColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackgroundOffColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Mark(IntPtr L)
	{
		object o = null;

		try
		{
			// Setter layout: the Switch is in slot 1 and the new value in slot 2. A nil Switch
			// fails on the property assignment below, and the catch reports it.
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			// This uses the CheckObject overload that takes a Type, unlike the generic form in the
			// other object setters. A value of the wrong type raises a Lua error.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			obj.Mark = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Mark on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MarkGraphic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			UnityEngine.UI.Graphic arg0 = (UnityEngine.UI.Graphic)ToLua.CheckObject<UnityEngine.UI.Graphic>(L, 2);
			obj.MarkGraphic = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MarkGraphic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Background(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			UnityEngine.UI.Graphic arg0 = (UnityEngine.UI.Graphic)ToLua.CheckObject<UnityEngine.UI.Graphic>(L, 2);
			obj.Background = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Background on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AnimationDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			// Lua numbers are doubles and are narrowed to float here. For example, 0.1 is stored
			// as the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AnimationDuration = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AnimationDuration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UnscaledTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			// Slot 2 must hold a Lua boolean; this reads it directly rather than applying Lua
			// truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UnscaledTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnscaledTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnValueChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			// Replaces the Switch's event object with the given one, so listeners attached to the
			// previous instance stay on that instance.
			UIWidgets.SwitchEvent arg0 = (UIWidgets.SwitchEvent)ToLua.CheckObject<UIWidgets.SwitchEvent>(L, 2);
			obj.OnValueChanged = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnValueChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Assigns through the IsOn property, so any logic in its setter runs just as it would
			// for a C# caller.
			obj.IsOn = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SwitchGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			UIWidgets.SwitchGroup arg0 = (UIWidgets.SwitchGroup)ToLua.CheckObject<UIWidgets.SwitchGroup>(L, 2);
			obj.SwitchGroup = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SwitchGroup on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Direction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			// CheckObject returns a boxed value, and the cast unboxes it to the enum.
			UIWidgets.SwitchDirection arg0 = (UIWidgets.SwitchDirection)ToLua.CheckObject(L, 2, typeof(UIWidgets.SwitchDirection));
			obj.Direction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MarkOnColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			// The color is read from slot 2 with ToColor, not with a Check call.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.MarkOnColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MarkOnColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MarkOffColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.MarkOffColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MarkOffColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BackgroundOnColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.BackgroundOnColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackgroundOnColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BackgroundOffColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIWidgets.Switch obj = (UIWidgets.Switch)o;
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			// Stores the copy converted from slot 2; later changes to the Lua value do not reach
			// the switch.
			obj.BackgroundOffColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every accessor, the message passed here describes indexing a nil Switch for
			// this property.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BackgroundOffColor on a nil value");
		}
	}
}
