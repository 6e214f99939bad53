/// <summary>
/// Exposes BubbleItem's Text to Lua as a readable and writable string, together with Unity-aware
/// equality and tostring metamethods; none of the component's methods are bound.
/// </summary>
public class BubbleItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(BubbleItem), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Text", get_Text, set_Text);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's == treats a destroyed BubbleItem as equal to null.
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
	static int get_Text(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BubbleItem obj = (BubbleItem)o;
			string ret = obj.Text;
			// Each read produces a separate Lua string with no link to the component, so Text
			// changes only through set_Text.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Text on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Text(System.IntPtr L)
	{
		object o = null;
		try
		{
			// No count check is needed because an assignment always passes the object and the
			// value; a nil object makes the cast null, and the assignment throws into the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			BubbleItem obj = (BubbleItem)o;
			// CheckString validates slot 2 as a string before the component receives it.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Text = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Text on a nil value");
		}
	}
}
