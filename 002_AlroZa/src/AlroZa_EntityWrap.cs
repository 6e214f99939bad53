/*
 * Exposes AlroZa.Entity to Lua through ToLua. Register builds a class table that falls back to
 * MonoBehaviour's bindings and maps six lifecycle methods, equality, string conversion and five
 * read-only properties to static callbacks. Lua calls these with colon syntax, so each callback
 * finds the entity at stack index 1 and its arguments after it. It forwards the call to the C#
 * entity and returns how many values it pushed back. A C# exception is turned into a Lua error
 * rather than escaping into native code.
 */
using System;
using UnityEngine;
using LuaInterface;
public class AlroZa_EntityWrap
{
	public static void Register(LuaState L)
	{
		// The second type makes lookups that miss on Entity fall back to the MonoBehaviour class
		// table.
		L.BeginClass(typeof(AlroZa.Entity), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnInit", new LuaCSFunction(AlroZa_EntityWrap.OnInit));
		L.RegFunction("OnRecycle", new LuaCSFunction(AlroZa_EntityWrap.OnRecycle));
		L.RegFunction("OnShow", new LuaCSFunction(AlroZa_EntityWrap.OnShow));
		L.RegFunction("OnHide", new LuaCSFunction(AlroZa_EntityWrap.OnHide));
		L.RegFunction("OnUpdate", new LuaCSFunction(AlroZa_EntityWrap.OnUpdate));
		L.RegFunction("OnDetachFrom", new LuaCSFunction(AlroZa_EntityWrap.OnDetachFrom));
		// __eq is Lua's equality metamethod, so entity == other in Lua runs op_Equality instead of
		// comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(AlroZa_EntityWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// A null setter makes each of these properties read-only from Lua.
		L.RegVar("Id", new LuaCSFunction(AlroZa_EntityWrap.get_Id), null);
		L.RegVar("EntityAssetName", new LuaCSFunction(AlroZa_EntityWrap.get_EntityAssetName), null);
		L.RegVar("EntityGroup", new LuaCSFunction(AlroZa_EntityWrap.get_EntityGroup), null);
		L.RegVar("Handle", new LuaCSFunction(AlroZa_EntityWrap.get_Handle), null);
		L.RegVar("CachedTransform", new LuaCSFunction(AlroZa_EntityWrap.get_CachedTransform), null);
		L.EndClass();
	}
	/// <summary>
	/// The attribute lets native Lua call this static method on ahead-of-time platforms such as
	/// IL2CPP. The int return is the count of values left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnInit(IntPtr L)
	{
		int result;
		try
		{
			// Exactly six slots are required: the entity plus five OnInit arguments. Any other
			// count raises a Lua error before anything is converted.
			ToLua.CheckArgsCount(L, 6);
			AlroZa.Entity entity = (AlroZa.Entity)ToLua.CheckObject(L, 1, typeof(AlroZa.Entity));
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua 3.9
			// becomes serial id 3.
			int serialId = (int)LuaDLL.luaL_checknumber(L, 2);
			string entityAssetName = ToLua.CheckString(L, 3);
			AlroZa.IEntityGroup entityGroup = (AlroZa.IEntityGroup)ToLua.CheckObject<AlroZa.IEntityGroup>(L, 4);
			bool isNewInstance = LuaDLL.luaL_checkboolean(L, 5);
			// ToVarObject accepts any Lua value, so userData is not type-checked and a nil becomes
			// null.
			object userData = ToLua.ToVarObject(L, 6);
			entity.OnInit(serialId, entityAssetName, entityGroup, isNewInstance, userData);
			// Zero results, because OnInit returns nothing to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the C# exception into a Lua error for the calling script.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnRecycle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AlroZa.Entity entity = (AlroZa.Entity)ToLua.CheckObject(L, 1, typeof(AlroZa.Entity));
			entity.OnRecycle();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnShow(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AlroZa.Entity entity = (AlroZa.Entity)ToLua.CheckObject(L, 1, typeof(AlroZa.Entity));
			object userData = ToLua.ToVarObject(L, 2);
			entity.OnShow(userData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnHide(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AlroZa.Entity entity = (AlroZa.Entity)ToLua.CheckObject(L, 1, typeof(AlroZa.Entity));
			// The second slot must be a real Lua boolean. Any other type raises an error.
			bool isShutdown = LuaDLL.luaL_checkboolean(L, 2);
			object userData = ToLua.ToVarObject(L, 3);
			entity.OnHide(isShutdown, userData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AlroZa.Entity entity = (AlroZa.Entity)ToLua.CheckObject(L, 1, typeof(AlroZa.Entity));
			// Both times arrive as doubles and are narrowed to float, so they lose precision
			// beyond about seven significant digits.
			float elapseSeconds = (float)LuaDLL.luaL_checknumber(L, 2);
			float realElapseSeconds = (float)LuaDLL.luaL_checknumber(L, 3);
			entity.OnUpdate(elapseSeconds, realElapseSeconds);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDetachFrom(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AlroZa.Entity entity = (AlroZa.Entity)ToLua.CheckObject(L, 1, typeof(AlroZa.Entity));
			entity.OnDetachFrom();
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
			// ToObject is used here, not CheckObject, so either side may be nil and becomes null.
			// A non-Unity value makes the cast throw, and that surfaces as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == is used, so a destroyed entity compares equal to
			// nil, unlike a plain reference check.
			bool b = obj == o;
			LuaDLL.lua_pushboolean(L, b);
			// One result: the boolean just pushed.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is read without a type check. If Lua passes nil, obj stays null and the
			// property access below throws.
			obj = ToLua.ToObject(L, 1);
			AlroZa.Entity entity = (AlroZa.Entity)obj;
			int id = entity.Id;
			LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing obj and this message lets the error read as a nil index when the receiver
			// was null, instead of a bare NullReferenceException.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EntityAssetName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AlroZa.Entity entity = (AlroZa.Entity)obj;
			string entityAssetName = entity.EntityAssetName;
			LuaDLL.lua_pushstring(L, entityAssetName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EntityAssetName on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EntityGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AlroZa.Entity entity = (AlroZa.Entity)obj;
			AlroZa.IEntityGroup entityGroup = entity.EntityGroup;
			// IEntityGroup is an interface, so PushObject wraps the value by its runtime type.
			ToLua.PushObject(L, entityGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EntityGroup on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Handle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AlroZa.Entity entity = (AlroZa.Entity)obj;
			object handle = entity.Handle;
			// Handle is typed object, so the general Push overload picks the Lua representation
			// from the runtime value.
			ToLua.Push(L, handle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Handle on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CachedTransform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AlroZa.Entity entity = (AlroZa.Entity)obj;
			Transform cachedTransform = entity.CachedTransform;
			// The cast selects the UnityEngine.Object overload of Push.
			ToLua.Push(L, (UnityEngine.Object)cachedTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CachedTransform on a nil value");
		}
		return result;
	}
}
