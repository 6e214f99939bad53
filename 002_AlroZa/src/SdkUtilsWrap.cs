/*
 * Publishes the static SdkUtils helpers to Lua as a plain function table with no instances. Lua
 * can start the SDK system, fetch its wrapper object, install three callback handlers and read
 * whether initialization happened. Each callback checks its argument count, forwards the call, and
 * turns any exception into a Lua error.
 */
using System;
using LuaInterface;
using SDK;

public class SdkUtilsWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs creates a global table named SdkUtils rather than a class, so Lua calls
		// these with dot syntax and no receiver.
		L.BeginStaticLibs("SdkUtils");
		L.RegFunction("InitSdkSystem", new LuaCSFunction(SdkUtilsWrap.InitSdkSystem));
		L.RegFunction("getWrapper", new LuaCSFunction(SdkUtilsWrap.getWrapper));
		L.RegFunction("SetSdkCallbackHandler", new LuaCSFunction(SdkUtilsWrap.SetSdkCallbackHandler));
		L.RegFunction("SetPasteboardHandler", new LuaCSFunction(SdkUtilsWrap.SetPasteboardHandler));
		L.RegFunction("SetOpenPhotoLibrary", new LuaCSFunction(SdkUtilsWrap.SetOpenPhotoLibrary));
		L.RegVar("IsInit", new LuaCSFunction(SdkUtilsWrap.get_IsInit), null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitSdkSystem(IntPtr L)
	{
		int result;
		try
		{
			// Accepts no arguments, so passing anything makes CheckArgsCount raise a Lua error.
			ToLua.CheckArgsCount(L, 0);
			SdkUtils.InitSdkSystem();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getWrapper(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SDKWrapper o = SdkUtils.getWrapper();
			// Pushes the returned SDKWrapper as a Lua object and reports one result.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetSdkCallbackHandler(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Converts the Lua function in slot 1 into an SdkHandler delegate before handing it to
			// SdkUtils.
			SdkUtils.SetSdkCallbackHandler((SDKCallBack.SdkHandler)ToLua.CheckDelegate<SDKCallBack.SdkHandler>(L, 1));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetPasteboardHandler(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SdkUtils.SetPasteboardHandler((SDKCallBack.OnPasteboardCallbackEvent)ToLua.CheckDelegate<SDKCallBack.OnPasteboardCallbackEvent>(L, 1));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SetOpenPhotoLibrary(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SdkUtils.SetOpenPhotoLibrary((SDKCallBack.OpenPhotoLibrary)ToLua.CheckDelegate<SDKCallBack.OpenPhotoLibrary>(L, 1));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsInit(IntPtr L)
	{
		int result;
		try
		{
			// The getter skips the argument count check and simply pushes the static flag.
			LuaDLL.lua_pushboolean(L, SdkUtils.IsInit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
