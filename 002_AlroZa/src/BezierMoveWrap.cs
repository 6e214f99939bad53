/// <summary>
/// Exposes the BezierMove component to Lua: scripts can call Reset and the static GetBezierPoint,
/// and read or assign six members. Register builds the class table once per LuaState, with
/// MonoBehaviour as the base, and binds each Lua name to a static callback here. Instance callbacks
/// take the component from stack slot 1, while GetBezierPoint takes no object and reads its four
/// arguments from slot 1 onward. Getters push the current value, setters store the converted Lua
/// value, and errors are caught and reported to Lua through toluaL_exception.
/// </summary>
public class BezierMoveWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(BezierMove), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Reset", Reset);
		L.RegFunction("GetBezierPoint", GetBezierPoint);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// from, center and to are Vector3 values, the same type as the three point arguments that
		// GetBezierPoint takes.
		L.RegVar("from", get_from, set_from);
		L.RegVar("center", get_center, set_center);
		L.RegVar("to", get_to, set_to);
		L.RegVar("duration", get_duration, set_duration);
		L.RegVar("smooth", get_smooth, set_smooth);
		L.RegVar("isLocalPosition", get_isLocalPosition, set_isLocalPosition);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			// Only the object may be passed, so obj:Reset() leaves exactly one value on the stack.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BezierMove obj = (BezierMove)LuaInterface.ToLua.CheckObject<BezierMove>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBezierPoint(System.IntPtr L)
	{
		try
		{
			// The function is static and has no self slot, so it must be called with a dot, as
			// BezierMove.GetBezierPoint(t, a, b, c); a colon call on an instance pushes five
			// values and fails this count.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// The first argument is the float parameter, narrowed from the Lua double; the three
			// Vector3 values in slots 2 to 4 are passed in that order.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 2);
			UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 3);
			UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 4);
			UnityEngine.Vector3 o = BezierMove.GetBezierPoint(arg0, arg1, arg2, arg3);
			// The resulting Vector3 is pushed as one value, hence the return of 1.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed component compare equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_from(System.IntPtr L)
	{
		// Declared before the try so the catch can pass whatever slot 1 held; a null there is
		// reported with the nil-index message.
		object o = null;
		try
		{
			// A nil self passes through ToObject, the cast gives null, and reading from throws
			// into the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			UnityEngine.Vector3 ret = obj.from;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_center(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			UnityEngine.Vector3 ret = obj.center;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_to(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			UnityEngine.Vector3 ret = obj.to;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index to on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_duration(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			float ret = obj.duration;
			// duration is widened from float to a Lua number, so a stored 0.3f reads back as about
			// 0.30000001192, not exactly 0.3.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_smooth(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			bool ret = obj.smooth;
			// The value is pushed as a Lua boolean, so scripts see true or false and never a
			// number.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index smooth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isLocalPosition(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			bool ret = obj.isLocalPosition;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isLocalPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_from(System.IntPtr L)
	{
		object o = null;
		try
		{
			// No count check is needed, because an assignment such as obj.from = v always supplies
			// the object and the value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			// Vector3 is a struct, so from receives a copy, and later changes to the Lua value do
			// not reach the component.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.from = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_center(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.center = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_to(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.to = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index to on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_duration(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			// The double is narrowed to float before it is stored.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_smooth(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			// luaL_checkboolean requires an actual boolean, so obj.smooth = nil or obj.smooth = 0
			// raises a type error instead of following Lua truthiness.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.smooth = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index smooth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isLocalPosition(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BezierMove obj = (BezierMove)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isLocalPosition = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isLocalPosition on a nil value");
		}
	}
}
