/*
 * Exposes a joystick behaviour to Lua: Register declares it under MonoBehaviour and binds its
 * methods, five read-write fields and a delegate constructor to static callbacks here. Method
 * callbacks check the argument count and types, call the instance and return the number of values
 * pushed. Field accessors take the instance from slot 1 without a type check and keep it outside
 * the try, so a failure is reported together with that value and a nil-index message. VoidDelegate
 * lets Lua build the delegate that onDirChange stores.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class JoyStickWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(JoyStick), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("InitHandlePos", new LuaCSFunction(InitHandlePos));
		L.RegFunction("OnDrag", new LuaCSFunction(OnDrag));
		L.RegFunction("OnEndDrag", new LuaCSFunction(OnEndDrag));
		L.RegFunction("SetActive", new LuaCSFunction(SetActive));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter so Lua reads and assigns these names like plain
		// fields.
		L.RegVar("onDirChange", new LuaCSFunction(get_onDirChange), new LuaCSFunction(set_onDirChange));
		L.RegVar("handle", new LuaCSFunction(get_handle), new LuaCSFunction(set_handle));
		L.RegVar("dirImg", new LuaCSFunction(get_dirImg), new LuaCSFunction(set_dirImg));
		L.RegVar("Radius", new LuaCSFunction(get_Radius), new LuaCSFunction(set_Radius));
		L.RegVar("invalidRadius", new LuaCSFunction(get_invalidRadius), new LuaCSFunction(set_invalidRadius));
		// Registered as a function so Lua can call VoidDelegate(fn) or VoidDelegate(fn, self) to
		// build a value for onDirChange.
		L.RegFunction("VoidDelegate", new LuaCSFunction(JoyStick_VoidDelegate));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitHandlePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			JoyStick obj = ToLua.CheckObject<JoyStick>(L, 1);
			obj.InitHandlePos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			JoyStick obj = ToLua.CheckObject<JoyStick>(L, 1);
			// The event data must be a wrapped PointerEventData, which lets Lua forward pointer
			// events into the drag handlers.
			PointerEventData eventData = ToLua.CheckObject<PointerEventData>(L, 2);
			obj.OnDrag(eventData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEndDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			JoyStick obj = ToLua.CheckObject<JoyStick>(L, 1);
			PointerEventData eventData = ToLua.CheckObject<PointerEventData>(L, 2);
			obj.OnEndDrag(eventData);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			JoyStick obj = ToLua.CheckObject<JoyStick>(L, 1);
			bool active = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetActive(active);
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
			UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool result = left == right;
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDirChange(IntPtr L)
	{
		// o is declared outside the try so the catch can hand slot 1's value to toluaL_exception
		// along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does not check the type; a wrong value in slot 1 fails at the cast and
			// lands in the catch.
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			JoyStick.VoidDelegate ret = obj.onDirChange;
			ToLua.Push(L, (Delegate)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDirChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_handle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			Transform ret = obj.handle;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dirImg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			Image[] ret = obj.dirImg;
			ToLua.Push(L, (Array)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dirImg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			float ret = obj.Radius;
			// The float widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invalidRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			float ret = obj.invalidRadius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index invalidRadius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDirChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			// CheckDelegate converts slot 2 to a VoidDelegate; plain assignment replaces any
			// handler stored before rather than adding to it.
			JoyStick.VoidDelegate value = ToLua.CheckDelegate<JoyStick.VoidDelegate>(L, 2);
			obj.onDirChange = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDirChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_handle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			Transform value = ToLua.CheckObject<Transform>(L, 2);
			obj.handle = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index handle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dirImg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			// CheckObjectArray turns slot 2 into an Image array, which replaces the field's whole
			// array.
			Image[] value = ToLua.CheckObjectArray<Image>(L, 2);
			obj.dirImg = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dirImg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			// The Lua number is narrowed from double to float before storing, so 0.1 is kept as
			// the nearest float value.
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Radius = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_invalidRadius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			JoyStick obj = (JoyStick)o;
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.invalidRadius = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index invalidRadius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JoyStick_VoidDelegate(IntPtr L)
	{
		try
		{
			// With only the Lua function, the delegate calls it plainly; with any further
			// argument, slot 2 must be a table that is bound as self, and slots past 2 are not
			// read.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function in both forms, so this raises an error before any
			// delegate is built.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg = DelegateTraits<JoyStick.VoidDelegate>.Create(func);
				ToLua.Push(L, arg);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg = DelegateTraits<JoyStick.VoidDelegate>.Create(func, self);
				ToLua.Push(L, arg);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
