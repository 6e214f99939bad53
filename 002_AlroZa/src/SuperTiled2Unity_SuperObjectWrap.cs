/*
 * Exposes SuperObject to Lua scripts: Register declares the type with MonoBehaviour as its Lua
 * base and binds one method, an equality metamethod, a string conversion and twelve fields, each
 * with a getter and a setter. Each callback reads the instance from Lua stack slot 1. A setter
 * then checks or converts the value in slot 2 and assigns it to the C# member, while a getter or
 * method pushes its result. The callback returns how many values it pushed. Exceptions are caught
 * inside each callback and handed to toluaL_exception, whose result goes back to Lua. The wrapper
 * keeps no state of its own, and Register must run on a LuaState before scripts can use these
 * names.
 */
using System;
using LuaInterface;
using SuperTiled2Unity;

public class SuperTiled2Unity_SuperObjectWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class registration, and every RegFunction and RegVar call must come
		// after it and before EndClass.
		L.BeginClass(typeof(SuperObject), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("CalculateOpacity", CalculateOpacity);
		// __eq is the Lua metamethod behind ==, so comparing two SuperObjects in Lua runs
		// op_Equality.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so the field reads and writes like a property
		// from Lua.
		L.RegVar("m_Id", get_m_Id, set_m_Id);
		L.RegVar("m_TiledName", get_m_TiledName, set_m_TiledName);
		L.RegVar("m_Type", get_m_Type, set_m_Type);
		L.RegVar("m_X", get_m_X, set_m_X);
		L.RegVar("m_Y", get_m_Y, set_m_Y);
		L.RegVar("m_Width", get_m_Width, set_m_Width);
		L.RegVar("m_Height", get_m_Height, set_m_Height);
		L.RegVar("m_Rotation", get_m_Rotation, set_m_Rotation);
		L.RegVar("m_TileId", get_m_TileId, set_m_TileId);
		L.RegVar("m_SuperTile", get_m_SuperTile, set_m_SuperTile);
		L.RegVar("m_Visible", get_m_Visible, set_m_Visible);
		L.RegVar("m_Template", get_m_Template, set_m_Template);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native Lua callback; the int it returns is the count of
	/// values left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CalculateOpacity(IntPtr L)
	{
		try
		{
			// The only argument is the instance itself, as in obj:CalculateOpacity(), and
			// CheckObject rejects anything that is not a SuperObject, unlike the getters, which
			// cast directly.
			ToLua.CheckArgsCount(L, 1);
			SuperObject obj = (SuperObject)ToLua.CheckObject<SuperObject>(L, 1);
			float o = obj.CalculateOpacity();
			// The float result is widened to a Lua number.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// The caught exception is turned into a Lua error, and its result is returned in place
			// of a value count.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject rather than CheckObject lets either operand be nil; a value that is not a
			// UnityEngine.Object fails the cast and lands in the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
			// nil instead of by reference alone.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_Id(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read; when o is null,
		// the member access throws and the catch reports it with the nil-index message.
		object o = null;
		try
		{
			// Getters skip argument-count and type checks, and casting slot 1 straight to
			// SuperObject means a wrong type raises InvalidCastException inside the try.
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			int ret = obj.m_Id;
			// The int field is pushed as a Lua integer, while the float fields further on go
			// through lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			// A getter always pushes exactly one value.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_TiledName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			string ret = obj.m_TiledName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TiledName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_Type(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			string ret = obj.m_Type;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_X(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			float ret = obj.m_X;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_X on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_Y(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			float ret = obj.m_Y;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Y on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_Width(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			float ret = obj.m_Width;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_Height(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			float ret = obj.m_Height;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_Rotation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			float ret = obj.m_Rotation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Rotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_TileId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			// The uint is pushed as a Lua number, and every uint fits exactly in a double, so
			// 4294967295 comes back unchanged.
			uint ret = obj.m_TileId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TileId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_SuperTile(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			SuperTile ret = obj.m_SuperTile;
			// The SuperTile is an object reference, so it goes through the general ToLua.Push
			// instead of a primitive push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_SuperTile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_Visible(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			bool ret = obj.m_Visible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Visible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_m_Template(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			string ret = obj.m_Template;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Template on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			// luaL_checknumber rejects a slot 2 value that is not a number, and the cast then
			// truncates toward zero, so 3.7 becomes 3 and -2.5 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Id = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_TiledName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			// CheckString validates slot 2 before the assignment, so a bad value leaves the field
			// untouched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.m_TiledName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TiledName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Type(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.m_Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_X(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			// The double is narrowed to float, which keeps only about seven significant digits, so
			// 0.123456789 is stored as roughly 0.1234568.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_X = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_X on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Y(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Y = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Y on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Width(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Width = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Height(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Height = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Rotation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Rotation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Rotation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_TileId(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			// The cast drops the fraction, so 12.9 stores tile id 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.m_TileId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TileId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_SuperTile(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			// CheckObject requires slot 2 to hold a SuperTile before the reference is replaced.
			SuperTile arg0 = (SuperTile)ToLua.CheckObject<SuperTile>(L, 2);
			obj.m_SuperTile = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_SuperTile on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Visible(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			// luaL_checkboolean requires a Lua boolean in slot 2 before m_Visible is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_Visible = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Visible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_m_Template(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SuperObject obj = (SuperObject)o;
			// Like the other string setters, this checks slot 2 before overwriting the field.
			string arg0 = ToLua.CheckString(L, 2);
			obj.m_Template = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Template on a nil value");
		}
	}
}
