/// <summary>
/// Exposes the static AppMgr members to Lua as a library table named AppMgr. Register fills the
/// table once with a LuaState, and after that a Lua call such as AppMgr.Start() arrives at one of
/// the private callbacks below. Each callback forwards to the matching AppMgr member, pushes any
/// result onto the Lua stack and returns how many values it pushed. The method callbacks also
/// reject calls that pass arguments. Any C# exception thrown inside a callback is reported to Lua
/// as a Lua error, so it does not escape into native code.
/// </summary>
public class AppMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call between BeginStaticLibs and EndStaticLibs is added to
		// the AppMgr table opened here.
		L.BeginStaticLibs("AppMgr");
		L.RegFunction("GCTest", new LuaInterface.LuaCSFunction(GCTest));
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(Start));
		L.RegFunction("Despose", new LuaInterface.LuaCSFunction(Despose));
		L.RegFunction("OnGameInited", new LuaInterface.LuaCSFunction(OnGameInited));
		L.RegFunction("GetLocalVersion", new LuaInterface.LuaCSFunction(GetLocalVersion));
		L.RegFunction("GetChannelInfo", new LuaInterface.LuaCSFunction(GetChannelInfo));
		L.RegFunction("GetVersionInfo", new LuaInterface.LuaCSFunction(GetVersionInfo));
		L.RegFunction("GetHotfixUrl", new LuaInterface.LuaCSFunction(GetHotfixUrl));
		L.RegFunction("Quit", new LuaInterface.LuaCSFunction(Quit));
		// The null setter makes these three read-only from Lua, and each read of
		// AppMgr.EventManager runs get_EventManager again.
		L.RegVar("EventManager", new LuaInterface.LuaCSFunction(get_EventManager), null);
		L.RegVar("ScriptManager", new LuaInterface.LuaCSFunction(get_ScriptManager), null);
		L.RegVar("ResourceMgr", new LuaInterface.LuaCSFunction(get_ResourceMgr), null);
		L.EndStaticLibs();
	}

	/// <summary>
	/// This attribute lets an ahead-of-time compiled build pass the static method to native Lua
	/// code as a callback. Every callback in this class carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GCTest(System.IntPtr L)
	{
		try
		{
			// A call with any argument fails here with a Lua error before AppMgr is touched. For
			// example, AppMgr.GCTest(1) has a stack top of 1 and is rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			AppMgr.GCTest();
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception raises the caught exception as a Lua error. Its return value is
			// handed back so the callback still leaves through a normal return.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			AppMgr.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Despose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			AppMgr.Despose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnGameInited(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			AppMgr.OnGameInited();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetLocalVersion(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			int o = AppMgr.GetLocalVersion();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			// Returning 1 tells Lua that the call has one result, the integer pushed above. The
			// void calls such as Start and Quit return 0 instead.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetChannelInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = AppMgr.GetChannelInfo();
			// The channel string becomes the call's single Lua return value. GetVersionInfo and
			// GetHotfixUrl below do the same.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetVersionInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = AppMgr.GetVersionInfo();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetHotfixUrl(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			string o = AppMgr.GetHotfixUrl();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Quit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			AppMgr.Quit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EventManager(System.IntPtr L)
	{
		try
		{
			// PushObject wraps the manager object for Lua so that Lua can call its methods. The
			// argument count is not checked because a property read takes no arguments.
			LuaInterface.ToLua.PushObject(L, AppMgr.EventManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ScriptManager(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, AppMgr.ScriptManager);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ResourceMgr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, AppMgr.ResourceMgr);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
