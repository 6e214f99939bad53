/*
 * Exposes HttpHelper.PostAsync to Lua through ToLua: Register declares the class, and the static
 * bridge requires exactly four Lua arguments and forwards them, turning exceptions into Lua
 * errors.
 */
using System;
using LuaInterface;

public class HttpHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HttpHelper), typeof(System.Object));
		L.RegFunction("PostAsync", new LuaCSFunction(PostAsync));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PostAsync(IntPtr L)
	{
		try
		{
			// Returns 0 results to Lua at once; the reply arrives later through the Lua function
			// passed as argument four.
			ToLua.CheckArgsCount(L, 4);
			string url = ToLua.CheckString(L, 1);
			string postData = ToLua.CheckString(L, 2);
			string header = ToLua.CheckString(L, 3);
			HttpHelper.HttpRequestCallback callback = ToLua.CheckDelegate<HttpHelper.HttpRequestCallback>(L, 4);
			HttpHelper.PostAsync(url, postData, header, callback);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
