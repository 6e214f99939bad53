/*
 * Exposes AlroZa.ResourceLoadComponent to Lua, with the LQComponent bindings as its base. Loading
 * calls take bundle and asset names as strings, plus a completion target that ToLua converts from
 * a Lua function to the required delegate. Results reach Lua later through those callbacks, except
 * LoadAssetBundleSync, which returns the bundle directly. LoadEntity and LoadAssetBundleSync
 * choose an overload by counting stack slots, while the other methods demand an exact count. Two
 * counters are exposed as read-only integers.
 */
using System;
using UnityEngine;
using LuaInterface;
public class AlroZa_ResourceLoadComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AlroZa.ResourceLoadComponent), typeof(AlroZa.LQComponent));
		// ShutDown is registered again on this class, so a lookup on ResourceLoadComponent finds
		// this callback before the LQComponent one.
		L.RegFunction("ShutDown", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.ShutDown));
		L.RegFunction("LoadEntity", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.LoadEntity));
		L.RegFunction("Load", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.Load));
		L.RegFunction("LoadSprite", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.LoadSprite));
		L.RegFunction("PreloadAssetBundle", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.PreloadAssetBundle));
		L.RegFunction("PreloadAsset", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.PreloadAsset));
		L.RegFunction("LoadAssetBundleSync", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.LoadAssetBundleSync));
		L.RegFunction("AddLoadEvent", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.AddLoadEvent));
		L.RegFunction("__eq", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("LoadResourceAgentCount", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.get_LoadResourceAgentCount), null);
		L.RegVar("LoadEventCount", new LuaCSFunction(AlroZa_ResourceLoadComponentWrap.get_LoadEventCount), null);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ShutDown(IntPtr L)
    {
        int result;
        try
        {
            ToLua.CheckArgsCount(L, 1);
            AlroZa.ResourceLoadComponent obj = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
            obj.ShutDown();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaDLL.toluaL_exception(L, e);
        }
        return result;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadEntity(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts every argument including self, so 4 means no userData and 5 means
			// userData was supplied.
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				AlroZa.ResourceLoadComponent resourceLoadComponent = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
				string assetBundleName = ToLua.CheckString(L, 2);
				string assetName = ToLua.CheckString(L, 3);
				// The callbacks argument must be LoadAssetBundleCallbacks userdata. CheckObject
				// rejects a plain Lua function.
				AlroZa.LoadAssetBundleCallbacks callbacks = (AlroZa.LoadAssetBundleCallbacks)ToLua.CheckObject(L, 4, typeof(AlroZa.LoadAssetBundleCallbacks));
				// Passing null userData gives the same call as the five-slot form with nil in the
				// fifth slot.
				resourceLoadComponent.LoadEntity(assetBundleName, assetName, callbacks, null);
				result = 0;
			}
			else
			{
				if (num == 5)
				{
					AlroZa.ResourceLoadComponent resourceLoadComponent2 = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
					string arg_index = ToLua.CheckString(L, 2);
					string arg_other = ToLua.CheckString(L, 3);
					AlroZa.LoadAssetBundleCallbacks arg_userData = (AlroZa.LoadAssetBundleCallbacks)ToLua.CheckObject(L, 4, typeof(AlroZa.LoadAssetBundleCallbacks));
					object arg_success_ = ToLua.ToVarObject(L, 5);
					resourceLoadComponent2.LoadEntity(arg_index,arg_other, arg_userData, arg_success_);
					result = 0;
				}
				else
				{
					// Any other count, such as 3 or 6, raises a Lua error naming the method
					// instead of guessing an overload.
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: AlroZa.ResourceLoadComponent.LoadEntity");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Load(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
            AlroZa.ResourceLoadComponent obj = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
			string assetBundleName = ToLua.CheckString(L, 2);
			string assetName = ToLua.CheckString(L, 3);
			// CheckDelegate turns the Lua function into an Action<UnityEngine.Object>. The loaded
			// asset arrives through it, so nothing is returned here.
			System.Action<UnityEngine.Object> callback = (System.Action<UnityEngine.Object>)ToLua.CheckDelegate<System.Action<UnityEngine.Object>>(L, 4);
			obj.Load(assetBundleName, assetName,callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadSprite(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
            AlroZa.ResourceLoadComponent obj = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
			string assetBundleName = ToLua.CheckString(L, 2);
			string spriteName = ToLua.CheckString(L, 3);
            // This follows the same pattern as Load, but the delegate is typed for Sprite.
            System.Action<Sprite> callback = (System.Action<Sprite>)ToLua.CheckDelegate<System.Action<Sprite>>(L, 4);
			obj.LoadSprite(assetBundleName, spriteName, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreloadAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
            AlroZa.ResourceLoadComponent obj = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
			string assetBundleName = ToLua.CheckString(L, 2);
			// Three slots: self, the bundle name and a function that receives a string.
			System.Action<string> callback = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 3);
			obj.PreloadAssetBundle(assetBundleName, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreloadAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
            AlroZa.ResourceLoadComponent obj = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
			string arg_assetBundleName = ToLua.CheckString(L, 2);
			string arg_other = ToLua.CheckString(L, 3);
			// The fourth slot must be a Lua function convertible to Action<string>.
			System.Action<string> arg_userData = (System.Action<string>)ToLua.CheckDelegate<System.Action<string>>(L, 4);
			obj.PreloadAsset(arg_assetBundleName,arg_other, arg_userData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetBundleSync(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Two slots, self and one name, route to the single-string overload.
			if (num == 2)
			{
                AlroZa.ResourceLoadComponent resourceLoadComponent = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
				string arg_assetBundleName = ToLua.CheckString(L, 2);
				UnityEngine.AssetBundle assetBundle = resourceLoadComponent.LoadAssetBundleSync(arg_assetBundleName);
				// The bundle is the one result. A null bundle reaches Lua as nil.
				ToLua.Push(L, (UnityEngine.Object)assetBundle);
				result = 1;
			}
			else
			{
				// Three slots route to the two-string overload.
				if (num == 3)
				{
                    AlroZa.ResourceLoadComponent resourceLoadComponent2 = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
					string assetBundleName = ToLua.CheckString(L, 2);
					string arg_other = ToLua.CheckString(L, 3);
					UnityEngine.AssetBundle assetBundle2 = resourceLoadComponent2.LoadAssetBundleSync(assetBundleName,arg_other);
					ToLua.Push(L, (UnityEngine.Object)assetBundle2);
					result = 1;
				}
				else
				{
					result = LuaDLL.luaL_throw(L, "invalid arguments to method: AlroZa.ResourceLoadComponent.LoadAssetBundleSync");
				}
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLoadEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
            AlroZa.ResourceLoadComponent obj = (AlroZa.ResourceLoadComponent)ToLua.CheckObject<AlroZa.ResourceLoadComponent>(L, 1);
			// The event must be LoadResourceEvent userdata. CheckObject raises a Lua error for
			// anything else.
			AlroZa.LoadResourceEvent loadEvent = (AlroZa.LoadResourceEvent)ToLua.CheckObject<AlroZa.LoadResourceEvent>(L, 2);
			obj.AddLoadEvent(loadEvent);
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
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == overload, so a destroyed component equals nil.
			bool b = obj == o;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoadResourceAgentCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is not type-checked. A nil receiver makes the property access throw,
			// and the catch turns that into the nil-index message.
			obj = ToLua.ToObject(L, 1);
            AlroZa.ResourceLoadComponent resourceLoadComponent = (AlroZa.ResourceLoadComponent)obj;
			int loadResourceAgentCount = resourceLoadComponent.LoadResourceAgentCount;
			// The count is pushed as a Lua integer and is the single result.
			LuaDLL.lua_pushinteger(L, loadResourceAgentCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LoadResourceAgentCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoadEventCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            AlroZa.ResourceLoadComponent resourceLoadComponent = (AlroZa.ResourceLoadComponent)obj;
			int loadEventCount = resourceLoadComponent.LoadEventCount;
			LuaDLL.lua_pushinteger(L, loadEventCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LoadEventCount on a nil value");
		}
		return result;
	}
}
