/*
 * Exposes an entity component to Lua scripts through the tolua binding: Register declares the
 * class with its parent type and binds each Lua-visible name to a static callback here. Every
 * callback reads its arguments off the Lua stack, with slot 1 holding the instance. It converts
 * them to C# values, calls the matching instance method, pushes any result back and returns how
 * many values it pushed. Overloads are chosen by argument count and, for HideEntity, also by the
 * Lua types in the slots. A C# exception thrown inside a callback is caught and turned into a Lua
 * error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AlroZa_EntityComponentWrap
{
	/// <summary>
	/// Every RegFunction between BeginClass and EndClass lands on this class's table, so
	/// registrations must stay inside that pair; the second type given to BeginClass is registered
	/// as the parent class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AlroZa.EntityComponent), typeof(AlroZa.LQComponent), null);
		L.RegFunction("ShutDown", new LuaCSFunction(AlroZa_EntityComponentWrap.ShutDown));
		L.RegFunction("ShowEntity", new LuaCSFunction(AlroZa_EntityComponentWrap.ShowEntity));
		L.RegFunction("ShowEntitySync", new LuaCSFunction(AlroZa_EntityComponentWrap.ShowEntitySync));
		L.RegFunction("ShowEntitySyncWithParent", new LuaCSFunction(AlroZa_EntityComponentWrap.ShowEntitySyncWithParent));
		L.RegFunction("AttachEntity", new LuaCSFunction(AlroZa_EntityComponentWrap.AttachEntity));
		L.RegFunction("DetachEntity", new LuaCSFunction(AlroZa_EntityComponentWrap.DetachEntity));
		L.RegFunction("HideEntity", new LuaCSFunction(AlroZa_EntityComponentWrap.HideEntity));
		L.RegFunction("ActiveEntity", new LuaCSFunction(AlroZa_EntityComponentWrap.ActiveEntity));
		L.RegFunction("HideAllEntity", new LuaCSFunction(AlroZa_EntityComponentWrap.HideAllEntity));
		L.RegFunction("HideAllEntityWithGroupName", new LuaCSFunction(AlroZa_EntityComponentWrap.HideAllEntityWithGroupName));
		L.RegFunction("HideAllLoadedEntityWithoutGroupName", new LuaCSFunction(AlroZa_EntityComponentWrap.HideAllLoadedEntityWithoutGroupName));
		L.RegFunction("HideAllLoadedEntity", new LuaCSFunction(AlroZa_EntityComponentWrap.HideAllLoadedEntity));
		L.RegFunction("HideAllLoadingEntity", new LuaCSFunction(AlroZa_EntityComponentWrap.HideAllLoadingEntity));
		L.RegFunction("GetEntityGroup", new LuaCSFunction(AlroZa_EntityComponentWrap.GetEntityGroup));
		L.RegFunction("AddEntityGroupForLua", new LuaCSFunction(AlroZa_EntityComponentWrap.AddEntityGroupForLua));
		// __eq makes Lua's == on two wrapped components go through op_Equality below instead of
		// comparing the Lua values by reference.
		L.RegFunction("__eq", new LuaCSFunction(AlroZa_EntityComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShutDown(IntPtr L)
	{
		try
		{
			// Only the instance is accepted; CheckArgsCount raises a Lua error for any other
			// count, such as an extra argument.
			ToLua.CheckArgsCount(L, 1);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			obj.ShutDown();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowEntity(IntPtr L)
	{
		try
		{
			// The count includes the instance in slot 1 and picks the overload: 4 means no user
			// data and null is passed on, 5 forwards slot 5, and any other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
				string assetName = ToLua.CheckString(L, 2);
				string groupName = ToLua.CheckString(L, 3);
				Action<GameObject, object> callback = ToLua.CheckDelegate<Action<GameObject, object>>(L, 4);
				int ret = obj.ShowEntity(assetName, groupName, callback, null);
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else if (count == 5)
			{
				AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
				string assetName = ToLua.CheckString(L, 2);
				string groupName = ToLua.CheckString(L, 3);
				Action<GameObject, object> callback = ToLua.CheckDelegate<Action<GameObject, object>>(L, 4);
				// ToVarObject takes whatever Lua value is in slot 5, so user data is not
				// type-checked here.
				object userData = ToLua.ToVarObject(L, 5);
				int ret = obj.ShowEntity(assetName, groupName, callback, userData);
				// The int returned by the component is the single value pushed, hence the return
				// of 1.
				LuaDLL.lua_pushinteger(L, ret);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AlroZa.EntityComponent.ShowEntity");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowEntitySync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			string assetName = ToLua.CheckString(L, 2);
			string groupName = ToLua.CheckString(L, 3);
			// Unlike ShowEntity, the result is a GameObject returned from the call itself rather
			// than handed to a callback; it is pushed with PushSealed because GameObject is a
			// sealed type.
			GameObject ret = obj.ShowEntitySync(assetName, groupName);
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowEntitySyncWithParent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			string assetName = ToLua.CheckString(L, 2);
			string groupName = ToLua.CheckString(L, 3);
			// The parent Transform in slot 4 is type-checked just like the instance in slot 1.
			Transform parent = ToLua.CheckObject<Transform>(L, 4);
			GameObject ret = obj.ShowEntitySyncWithParent(assetName, groupName, parent);
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AttachEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Three slots attach the child to the parent directly; a fourth string slot adds a
			// path that goes to the component's three-argument overload; any other count raises an
			// error.
			if (count == 3)
			{
				AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
				GameObject child = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				GameObject parent = (GameObject)ToLua.CheckObject(L, 3, typeof(GameObject));
				obj.AttachEntity(child, parent);
				return 0;
			}
			else if (count == 4)
			{
				AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
				GameObject child = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
				GameObject parent = (GameObject)ToLua.CheckObject(L, 3, typeof(GameObject));
				string path = ToLua.CheckString(L, 4);
				obj.AttachEntity(child, parent, path);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AlroZa.EntityComponent.AttachEntity");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DetachEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			GameObject entity = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.DetachEntity(entity);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideEntity(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Branches are tried in order by count and by the types from slot 2 on: a number
			// selects the entity-id form, a GameObject the object form. Because CheckTypes has
			// already matched the types, the branches read values with lua_tonumber and ToObject
			// instead of the checking variants.
			if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
				// The Lua number is truncated toward zero by the cast, so an id of 3.7 becomes 3.
				int entityId = (int)LuaDLL.lua_tonumber(L, 2);
				obj.HideEntity(entityId, null);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<GameObject>(L, 2))
			{
				AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
				GameObject entity = (GameObject)ToLua.ToObject(L, 2);
				obj.HideEntity(entity, null);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, object>(L, 2))
			{
				AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
				int entityId = (int)LuaDLL.lua_tonumber(L, 2);
				object userData = ToLua.ToVarObject(L, 3);
				obj.HideEntity(entityId, userData);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<GameObject, object>(L, 2))
			{
				AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
				GameObject entity = (GameObject)ToLua.ToObject(L, 2);
				object userData = ToLua.ToVarObject(L, 3);
				obj.HideEntity(entity, userData);
				return 0;
			}
			else
			{
				// Reached when the count is neither 2 nor 3, or when slot 2 holds neither a number
				// nor a GameObject.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AlroZa.EntityComponent.HideEntity");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ActiveEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			// Nothing has checked the types yet, so luaL_checknumber and luaL_checkboolean raise a
			// Lua error on a wrong type; the number is truncated to int before the call.
			int entityId = (int)LuaDLL.luaL_checknumber(L, 2);
			bool active = LuaDLL.luaL_checkboolean(L, 3);
			obj.ActiveEntity(entityId, active);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideAllEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			obj.HideAllEntity(flag);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideAllEntityWithGroupName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			string groupName = ToLua.CheckString(L, 2);
			obj.HideAllEntityWithGroupName(groupName);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideAllLoadedEntityWithoutGroupName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			string groupName = ToLua.CheckString(L, 2);
			obj.HideAllLoadedEntityWithoutGroupName(groupName);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideAllLoadedEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			obj.HideAllLoadedEntity();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideAllLoadingEntity(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			obj.HideAllLoadingEntity();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEntityGroup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			string groupName = ToLua.CheckString(L, 2);
			// PushObject pushes the returned group by its runtime type rather than the declared
			// interface, so Lua sees the members of the concrete group object.
			AlroZa.IEntityGroup ret = obj.GetEntityGroup(groupName);
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEntityGroupForLua(IntPtr L)
	{
		try
		{
			// Six slots are required: instance, group name, two numbers truncated to int and two
			// narrowed to float; passing 10.9 as the first number gives 10.
			ToLua.CheckArgsCount(L, 6);
			AlroZa.EntityComponent obj = (AlroZa.EntityComponent)ToLua.CheckObject(L, 1, typeof(AlroZa.EntityComponent));
			string groupName = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
			bool ret = obj.AddEntityGroupForLua(groupName, arg1, arg2, arg3, arg4);
			// The component's bool result goes back to Lua as a boolean, the single pushed value.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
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
			// ToObject does no type check, so a non-Unity value makes the cast throw and the catch
			// turns that into a Lua error. Unity's == treats a destroyed object as equal to null,
			// and Lua comparisons through __eq inherit that.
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
}
