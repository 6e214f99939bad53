/*
 * Exposes SuperTiled2Unity.SuperMap to Lua through the tolua runtime. Register declares the class
 * with MonoBehaviour as its base and binds each Lua-visible name to one of the static callbacks
 * below. Each callback reads its arguments from the Lua stack of the IntPtr state, converts them
 * to C# types, touches the SuperMap field or method, pushes any result and returns how many values
 * it pushed. Getters find the instance at stack slot 1; setters find it at slot 1 and the new
 * value at slot 2. Each callback catches exceptions and hands them to toluaL_exception instead of
 * letting them cross into native Lua code.
 */
using System;
using LuaInterface;

public class SuperTiled2Unity_SuperMapWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the type's registration and EndClass closes it, so every RegFunction
		// and RegVar call has to sit between the two; naming MonoBehaviour as the base ties this
		// class to the base class binding for members not registered here.
		L.BeginClass(typeof(SuperTiled2Unity.SuperMap), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("TiledIndexToGridCell", TiledIndexToGridCell);
		// __eq and __tostring are Lua metamethods, so Lua's == and tostring() on a SuperMap route
		// to op_Equality and to ToLua's shared formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter for one public field, so reading map.m_Width in
		// Lua runs get_m_Width and assigning to it runs set_m_Width.
		L.RegVar("m_Version", get_m_Version, set_m_Version);
		L.RegVar("m_TiledVersion", get_m_TiledVersion, set_m_TiledVersion);
		L.RegVar("m_Orientation", get_m_Orientation, set_m_Orientation);
		L.RegVar("m_RenderOrder", get_m_RenderOrder, set_m_RenderOrder);
		L.RegVar("m_Width", get_m_Width, set_m_Width);
		L.RegVar("m_Height", get_m_Height, set_m_Height);
		L.RegVar("m_TileWidth", get_m_TileWidth, set_m_TileWidth);
		L.RegVar("m_TileHeight", get_m_TileHeight, set_m_TileHeight);
		L.RegVar("m_HexSideLength", get_m_HexSideLength, set_m_HexSideLength);
		L.RegVar("m_StaggerAxis", get_m_StaggerAxis, set_m_StaggerAxis);
		L.RegVar("m_StaggerIndex", get_m_StaggerIndex, set_m_StaggerIndex);
		L.RegVar("m_Infinite", get_m_Infinite, set_m_Infinite);
		L.RegVar("m_BackgroundColor", get_m_BackgroundColor, set_m_BackgroundColor);
		L.RegVar("m_NextObjectId", get_m_NextObjectId, set_m_NextObjectId);
		L.EndClass();
	}

/// <summary>
/// Lua-callable wrapper for SuperMap.TiledIndexToGridCell, used with method syntax so slot 1 is the
/// map and slots 2 to 5 are the four integer arguments; MonoPInvokeCallback marks every callback
/// here as callable back from native code on AOT platforms.
/// </summary>
[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TiledIndexToGridCell(IntPtr L)
	{
		try
		{
			// Exactly five stack values are required, the map plus four numbers; any other count
			// is rejected before anything is read.
			ToLua.CheckArgsCount(L, 5);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)ToLua.CheckObject<SuperTiled2Unity.SuperMap>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 3.9 arrives as 3 and -2.5 as -2; a non-number argument is rejected.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (System.Int32)LuaDLL.luaL_checknumber(L, 5);
			UnityEngine.Vector3Int o = obj.TiledIndexToGridCell(arg0, arg1, arg2, arg3);
			ToLua.PushValue(L, o);
			// Returning 1 tells Lua that one result, the Vector3Int pushed above, is on the stack.
			return 1;
		}
		catch(Exception e)
		{
			// This two-argument form reports the exception without the nil-index message that the
			// field accessors pass.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for SuperMap values: both operands are cast to UnityEngine.Object, so Unity's
	/// overloaded == decides, which makes a destroyed object compare equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so an operand that is not a UnityEngine.Object makes
			// this cast throw InvalidCastException, which the catch handles.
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

	/// <summary>
	/// Getter for m_Version: the map sits in slot 1 and the string goes back through
	/// lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Version(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception; if slot 1
		// held nil, o stays null, the field read throws, and the nil-index message travels with
		// the exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The plain cast lets a null o through as a null obj, so that case fails at the field
			// read, while a non-SuperMap object fails here with InvalidCastException.
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			string ret = obj.m_Version;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_TiledVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			string ret = obj.m_TiledVersion;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TiledVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Orientation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			// Enum-typed fields go through ToLua.Push rather than lua_pushinteger, and the
			// matching setter reads them back with CheckObject against the same enum type.
			SuperTiled2Unity.MapOrientation ret = obj.m_Orientation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Orientation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_RenderOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			SuperTiled2Unity.MapRenderOrder ret = obj.m_RenderOrder;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RenderOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			// Int32 fields go out through lua_pushinteger; m_Height, m_TileWidth, m_TileHeight,
			// m_HexSideLength and m_NextObjectId follow this same pattern.
			System.Int32 ret = obj.m_Width;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Width on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Int32 ret = obj.m_Height;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Height on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_TileWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Int32 ret = obj.m_TileWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TileWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_TileHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Int32 ret = obj.m_TileHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TileHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_HexSideLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Int32 ret = obj.m_HexSideLength;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_HexSideLength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_StaggerAxis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			SuperTiled2Unity.StaggerAxis ret = obj.m_StaggerAxis;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StaggerAxis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_StaggerIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			SuperTiled2Unity.StaggerIndex ret = obj.m_StaggerIndex;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StaggerIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Infinite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Boolean ret = obj.m_Infinite;
			// The bool maps directly onto a Lua boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Infinite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_BackgroundColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			UnityEngine.Color ret = obj.m_BackgroundColor;
			// UnityEngine.Color is a struct, so Lua receives a snapshot; changing that Lua value
			// does not change the map until it is written back through set_m_BackgroundColor.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_BackgroundColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_NextObjectId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Int32 ret = obj.m_NextObjectId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_NextObjectId on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_Version: slot 1 is the map, slot 2 the new value, and it returns 0 because
	/// nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			// Slot 2 is read and checked before the assignment, so a value CheckString rejects
			// leaves m_Version unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.m_Version = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_TiledVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.m_TiledVersion = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TiledVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Orientation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			// CheckObject checks slot 2 against the enum type before the unboxing cast, so an
			// unsuitable value fails before the field is touched.
			SuperTiled2Unity.MapOrientation arg0 = (SuperTiled2Unity.MapOrientation)ToLua.CheckObject(L, 2, typeof(SuperTiled2Unity.MapOrientation));
			obj.m_Orientation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Orientation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_RenderOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			SuperTiled2Unity.MapRenderOrder arg0 = (SuperTiled2Unity.MapRenderOrder)ToLua.CheckObject(L, 2, typeof(SuperTiled2Unity.MapRenderOrder));
			obj.m_RenderOrder = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RenderOrder on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			// Same truncating conversion as TiledIndexToGridCell: assigning 32.8 from Lua stores
			// 32, and the other Int32 setters below behave the same way.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Width = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Width on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Height = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Height on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_TileWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_TileWidth = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TileWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_TileHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_TileHeight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_TileHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_HexSideLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_HexSideLength = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_HexSideLength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_StaggerAxis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			SuperTiled2Unity.StaggerAxis arg0 = (SuperTiled2Unity.StaggerAxis)ToLua.CheckObject(L, 2, typeof(SuperTiled2Unity.StaggerAxis));
			obj.m_StaggerAxis = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StaggerAxis on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_StaggerIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			SuperTiled2Unity.StaggerIndex arg0 = (SuperTiled2Unity.StaggerIndex)ToLua.CheckObject(L, 2, typeof(SuperTiled2Unity.StaggerIndex));
			obj.m_StaggerIndex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StaggerIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Infinite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			// luaL_checkboolean reads slot 2 as a boolean before the field is assigned.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_Infinite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Infinite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_BackgroundColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			// ToColor converts slot 2 into a UnityEngine.Color struct, which the assignment then
			// copies into the field.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.m_BackgroundColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_BackgroundColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_NextObjectId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SuperTiled2Unity.SuperMap obj = (SuperTiled2Unity.SuperMap)o;
			// A fractional value is truncated here as well, so 7.5 becomes 7.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			obj.m_NextObjectId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_NextObjectId on a nil value");
		}
	}
}
