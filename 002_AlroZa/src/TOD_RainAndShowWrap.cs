/*
 * Exposes the TOD_RainAndShow component to Lua through ToLua. Register must run on the LuaState
 * before any Lua script touches the class, because it binds each static callback below to a Lua
 * name. Each callback reads its arguments from the Lua stack, calls the matching C# member, pushes
 * any result, and returns how many values it left on the stack. Any exception is turned into a Lua
 * error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class TOD_RainAndShowWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua scripts reach inherited members on the same
		// object through the base class's registration.
		L.BeginClass(typeof(TOD_RainAndShow), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Play", new LuaCSFunction(TOD_RainAndShowWrap.Play));
		L.RegFunction("Stop", new LuaCSFunction(TOD_RainAndShowWrap.Stop));
		// Binding __eq to the C# operator makes Lua's == compare objects the way Unity does, not
		// by reference.
		L.RegFunction("__eq", new LuaCSFunction(TOD_RainAndShowWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Enabled", new LuaCSFunction(TOD_RainAndShowWrap.get_Enabled), new LuaCSFunction(TOD_RainAndShowWrap.set_Enabled));
		L.RegVar("FadeTime", new LuaCSFunction(TOD_RainAndShowWrap.get_FadeTime), new LuaCSFunction(TOD_RainAndShowWrap.set_FadeTime));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Play(IntPtr L)
	{
		int result;
		try
		{
			// The count includes the instance, so two means the object plus the boolean, for
			// example obj:Play(true).
			ToLua.CheckArgsCount(L, 2);
			TOD_RainAndShow tod_RainAndShow = (TOD_RainAndShow)ToLua.CheckObject<TOD_RainAndShow>(L, 1);
			bool forced = LuaDLL.luaL_checkboolean(L, 2);
			tod_RainAndShow.Play(forced);
			// Zero tells Lua the call returns nothing.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error, so the Lua caller sees a script error instead of
			// a crash.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Stop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TOD_RainAndShow tod_RainAndShow = (TOD_RainAndShow)ToLua.CheckObject<TOD_RainAndShow>(L, 1);
			bool forced = LuaDLL.luaL_checkboolean(L, 2);
			tod_RainAndShow.Stop(forced);
			result = 0;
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
			// ToObject is used instead of CheckObject so either side may be nil or any Unity
			// object.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == also reports a destroyed object as equal to nil.
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Enabled(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check, so a nil or wrong-typed receiver fails at the cast or
			// member access and lands in the catch.
			obj = ToLua.ToObject(L, 1);
			TOD_RainAndShow tod_RainAndShow = (TOD_RainAndShow)obj;
			bool enabled = tod_RainAndShow.Enabled;
			LuaDLL.lua_pushboolean(L, enabled);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing obj lets the error text reflect whether the receiver was nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Enabled on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FadeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_RainAndShow tod_RainAndShow = (TOD_RainAndShow)obj;
			float fadeTime = tod_RainAndShow.FadeTime;
			LuaDLL.lua_pushnumber(L, (double)fadeTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FadeTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Enabled(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_RainAndShow tod_RainAndShow = (TOD_RainAndShow)obj;
			bool enabled = LuaDLL.luaL_checkboolean(L, 2);
			tod_RainAndShow.Enabled = enabled;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Enabled on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FadeTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TOD_RainAndShow tod_RainAndShow = (TOD_RainAndShow)obj;
			// Lua numbers arrive as double and are narrowed to float here, so very precise values
			// lose digits.
			float fadeTime = (float)LuaDLL.luaL_checknumber(L, 2);
			tod_RainAndShow.FadeTime = fadeTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FadeTime on a nil value");
		}
		return result;
	}
}
