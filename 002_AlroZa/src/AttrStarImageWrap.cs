/// <summary>
/// Exposes AttrStarImage, a MonoBehaviour, to Lua through ToLua so scripts can call its four
/// methods and read or write its five properties. Register runs against a LuaState and builds the
/// class table between BeginClass and EndClass, binding each Lua name to one of the static
/// callbacks below. Every callback reads its arguments from the Lua stack, with the target object
/// in slot 1. It forwards the call to the component, pushes any result and returns how many values
/// it pushed. Exceptions are caught inside each callback and passed to toluaL_exception, which
/// reports them as Lua errors.
/// </summary>
public class AttrStarImageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua resolve inherited members through that
		// type's registration, so only AttrStarImage's own members are listed here.
		L.BeginClass(typeof(AttrStarImage), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetMax", SetMax);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("UpdateDisplay", UpdateDisplay);
		L.RegFunction("Hide", Hide);
		// Bound as the __eq metamethod, so Lua's == on two wrapped objects uses Unity's overloaded
		// equality instead of raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter: reading obj.Attributes in Lua runs
		// get_Attributes, and assigning to it runs set_Attributes.
		L.RegVar("Attributes", get_Attributes, set_Attributes);
		L.RegVar("Material", get_Material, set_Material);
		L.RegVar("NodeImage", get_NodeImage, set_NodeImage);
		L.RegVar("MaxValue", get_MaxValue, set_MaxValue);
		L.RegVar("StartDirection", get_StartDirection, set_StartDirection);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback target, so the Lua runtime can invoke it
	/// even when the code is compiled ahead of time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetMax(System.IntPtr L)
	{
		try
		{
			// Slot 1 is the object itself, so obj:SetMax(5) puts two values on the stack; a dot
			// call without the object, or an extra argument, fails this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AttrStarImage obj = (AttrStarImage)LuaInterface.ToLua.CheckObject<AttrStarImage>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so SetMax(4.9)
			// passes 4 and SetMax(-1.5) passes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetMax(arg0);
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// Catching here stops a managed exception from unwinding through the native Lua frames
			// and turns it into a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetValue(System.IntPtr L)
	{
		try
		{
			// Three slots are expected, the object plus two integers: obj:SetValue(2, 7) leaves
			// [obj, 2, 7] on the stack.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AttrStarImage obj = (AttrStarImage)LuaInterface.ToLua.CheckObject<AttrStarImage>(L, 1);
			// Both numbers are truncated to int in the same way as in SetMax and are passed in
			// stack order, with slot 2 first.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetValue(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateDisplay(System.IntPtr L)
	{
		try
		{
			// Only the object is accepted, so an extra argument makes the count check fail.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AttrStarImage obj = (AttrStarImage)LuaInterface.ToLua.CheckObject<AttrStarImage>(L, 1);
			obj.UpdateDisplay();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Hide(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AttrStarImage obj = (AttrStarImage)LuaInterface.ToLua.CheckObject<AttrStarImage>(L, 1);
			obj.Hide();
			return 0;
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
			// Unity's overloaded == is used, so a destroyed component compares equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean is pushed, so the function returns 1.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Attributes(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever slot 1 held; when it is
		// null, ToLua reports the nil-index message given here instead of the raw exception text.
		object o = null;
		try
		{
			// ToObject does not validate the type, so a nil self is not rejected at this point:
			// the cast yields null and reading Attributes throws, which lands in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			int[] ret = obj.Attributes;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Attributes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Material(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			UnityEngine.Material ret = obj.Material;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Material on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NodeImage(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			UnityEngine.UI.Image ret = obj.NodeImage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NodeImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxValue(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			// The float is widened to a Lua number, so a stored 0.1f reads back in Lua as its
			// double expansion, about 0.100000001490116.
			float ret = obj.MaxValue;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxValue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartDirection(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			// Vector3 is a struct, so Lua receives a copy; changing that copy does not change
			// StartDirection until it is assigned back through set_StartDirection.
			UnityEngine.Vector3 ret = obj.StartDirection;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StartDirection on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Attributes(System.IntPtr L)
	{
		object o = null;
		try
		{
			// Setters skip CheckArgsCount because an assignment such as obj.Attributes = t always
			// supplies exactly the object and the value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			// CheckNumberArray converts slot 2 into an int array and raises a Lua error for a
			// value it cannot convert; the component then keeps the resulting array as Attributes.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.Attributes = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Attributes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Material(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
			obj.Material = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Material on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NodeImage(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			UnityEngine.UI.Image arg0 = (UnityEngine.UI.Image)LuaInterface.ToLua.CheckObject<UnityEngine.UI.Image>(L, 2);
			obj.NodeImage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NodeImage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MaxValue(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			// The Lua double is narrowed to float before it is stored, so precision beyond float
			// is lost on the way in.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MaxValue = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxValue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StartDirection(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttrStarImage obj = (AttrStarImage)o;
			// As with the getter, the Vector3 is copied into the component, and later changes to
			// the Lua value do not reach it.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.StartDirection = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StartDirection on a nil value");
		}
	}
}
