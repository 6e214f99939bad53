/*
 * Publishes AlroZa.GameEntry to Lua as a static table named GameEntry, holding two functions and
 * eight read-only fields. Each field getter reads the matching static GameEntry property at the
 * moment Lua indexes it and pushes that component. Lua therefore gets whatever instance the
 * property holds at that time, not a value captured at registration. The table is static, so these
 * functions take no self argument, unlike the instance wrappers.
 */
using System;
using UnityEngine;
using LuaInterface;

public class AlroZa_GameEntryWrap
{
	public static void Register(LuaState L)
	{
        // Every registration between BeginStaticLibs and EndStaticLibs lands in the GameEntry
        // table.
        L.BeginStaticLibs("GameEntry");
        L.RegFunction("GetComponent", new LuaCSFunction(AlroZa_GameEntryWrap.GetComponent));
        L.RegFunction("Shutdown", new LuaCSFunction(AlroZa_GameEntryWrap.Shutdown));
        // Null setters keep these fields read-only from Lua.
        L.RegVar("ResourceLoad", new LuaCSFunction(AlroZa_GameEntryWrap.get_ResourceLoad), null);
        L.RegVar("Entity", new LuaCSFunction(AlroZa_GameEntryWrap.get_Entity), null);
        L.RegVar("ObjectPool", new LuaCSFunction(AlroZa_GameEntryWrap.get_ObjectPool), null);
        L.RegVar("Download", new LuaCSFunction(AlroZa_GameEntryWrap.get_Download), null);
        L.RegVar("WebRequest", new LuaCSFunction(AlroZa_GameEntryWrap.get_WebRequest), null);
        L.RegVar("Timer", new LuaCSFunction(AlroZa_GameEntryWrap.get_Timer), null);
        L.RegVar("Event", new LuaCSFunction(AlroZa_GameEntryWrap.get_Event), null);
        L.RegVar("WebTexture", new LuaCSFunction(AlroZa_GameEntryWrap.get_WebTexture), null);
        L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetComponent(IntPtr L)
	{
		int result;
		try
		{
			// The single argument is a type, not a receiver. CheckMonoType raises a Lua error for
			// any other value.
			ToLua.CheckArgsCount(L, 1);
			Type componentType = ToLua.CheckMonoType(L, 1);
            AlroZa.LQComponent component = AlroZa.GameEntry.GetComponent(componentType);
			// The cast picks the UnityEngine.Object overload of Push, so a null component reaches
			// Lua as nil.
			ToLua.Push(L, (UnityEngine.Object)component);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Shutdown(IntPtr L)
	{
		int result;
		try
		{
			// Zero arguments are allowed, so Lua must call GameEntry.Shutdown() with dot syntax.
			// Colon syntax would pass the table and fail this check.
			ToLua.CheckArgsCount(L, 0);
            AlroZa.GameEntry.Shutdown();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ResourceLoad(IntPtr L)
	{
		int result;
		try
		{            
            ToLua.Push(L, (UnityEngine.Object)AlroZa.GameEntry.ResourceLoad);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Entity(IntPtr L)
	{
		int result;
		try
		{			
            // PushSealed uses the metatable of its type argument directly instead of looking up
            // the runtime type.
            ToLua.PushSealed<AlroZa.EntityComponent>(L, AlroZa.GameEntry.Entity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ObjectPool(IntPtr L)
	{
		int result;
		try
		{			
            ToLua.PushSealed<AlroZa.ObjectPoolComponent>(L, AlroZa.GameEntry.ObjectPool);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Download(IntPtr L)
	{
		int result;
		try
		{			
            // Download, WebRequest and WebTexture go through the general Unity object push, so
            // their metatable follows the runtime type.
            ToLua.Push(L, (UnityEngine.Object)AlroZa.GameEntry.Download);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WebRequest(IntPtr L)
	{
		int result;
		try
		{			
            ToLua.Push(L, (UnityEngine.Object)AlroZa.GameEntry.WebRequest);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Timer(IntPtr L)
	{
		int result;
		try
		{			
            ToLua.PushSealed<AlroZa.TimerComponent>(L, AlroZa.GameEntry.Timer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event(IntPtr L)
	{
		int result;
		try
		{			
            ToLua.PushSealed<AlroZa.EventComponent>(L, AlroZa.GameEntry.Event);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WebTexture(IntPtr L)
	{
		int result;
		try
		{			
            ToLua.Push(L, (UnityEngine.Object)AlroZa.GameEntry.WebTexture);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
