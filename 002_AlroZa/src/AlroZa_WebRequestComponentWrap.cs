/// <summary>
/// Makes WebRequestComponent callable from Lua. Register declares the class with LQComponent as its
/// Lua base, binds each Lua-facing name to a static callback and adds a read-only TotalAgentCount
/// property. Each callback reads the receiver from stack slot 1 and its arguments from the slots
/// after it. It calls the component, pushes any result and returns how many values it pushed.
/// Exceptions are caught and handed to toluaL_exception, so they reach Lua as errors instead of
/// crossing the native boundary.
/// </summary>
public class AlroZa_WebRequestComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table, and every RegFunction and RegVar call has to come
		// before EndClass closes it.
		L.BeginClass(typeof(AlroZa.WebRequestComponent), typeof(AlroZa.LQComponent));
		L.RegFunction("ShutDown", ShutDown);
		L.RegFunction("AddWebRequest", AddWebRequest);
		L.RegFunction("AddWebTextureRequest", AddWebTextureRequest);
		L.RegFunction("RemoveWebRequest", RemoveWebRequest);
		L.RegFunction("RemoveAllWebRequests", RemoveAllWebRequests);
		// Binding __eq makes Lua's == operator run op_Equality instead of comparing the userdata
		// values themselves.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter leaves TotalAgentCount readable but not assignable from Lua.
		L.RegVar("TotalAgentCount", get_TotalAgentCount, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native code calls, which ahead-of-time
	/// compiled platforms need in order to pass it to the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShutDown(System.IntPtr L)
	{
		try
		{
			// Only the receiver is allowed, so a call with any extra argument raises an error, and
			// returning 0 gives Lua no values.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AlroZa.WebRequestComponent obj = (AlroZa.WebRequestComponent)LuaInterface.ToLua.CheckObject<AlroZa.WebRequestComponent>(L, 1);
			obj.ShutDown();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddWebRequest(System.IntPtr L)
	{
		try
		{
			// The stack count includes the receiver, so comp:AddWebRequest(url, cb) gives 3 and a
			// call with a second string before the callback gives 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				AlroZa.WebRequestComponent obj = (AlroZa.WebRequestComponent)LuaInterface.ToLua.CheckObject<AlroZa.WebRequestComponent>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Action<bool,string> arg1 = (System.Action<bool,string>)LuaInterface.ToLua.CheckDelegate<System.Action<bool,string>>(L, 3);
				int o = obj.AddWebRequest(arg0, arg1);
				// The integer from AddWebRequest is the single value returned to Lua.
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 4)
			{
				AlroZa.WebRequestComponent obj = (AlroZa.WebRequestComponent)LuaInterface.ToLua.CheckObject<AlroZa.WebRequestComponent>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.Action<bool,string> arg2 = (System.Action<bool,string>)LuaInterface.ToLua.CheckDelegate<System.Action<bool,string>>(L, 4);
				int o = obj.AddWebRequest(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushinteger(L, o);
				return 1;
			}

			// Any other count, for example 2 when the callback is missing, raises a Lua error that
			// names the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AlroZa.WebRequestComponent.AddWebRequest");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddWebTextureRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AlroZa.WebRequestComponent obj = (AlroZa.WebRequestComponent)LuaInterface.ToLua.CheckObject<AlroZa.WebRequestComponent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// This overload's callback is a GameFrameworkAction with an extra object argument, not
			// the Action<bool,string> that AddWebRequest takes.
			AlroZa.GameFrameworkAction<bool,string,object> arg1 = (AlroZa.GameFrameworkAction<bool,string,object>)LuaInterface.ToLua.CheckDelegate<AlroZa.GameFrameworkAction<bool,string,object>>(L, 3);
			int o = obj.AddWebTextureRequest(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveWebRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AlroZa.WebRequestComponent obj = (AlroZa.WebRequestComponent)LuaInterface.ToLua.CheckObject<AlroZa.WebRequestComponent>(L, 1);
			// The Lua number is cast to int, which drops any fraction, so 3.7 becomes 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.RemoveWebRequest(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAllWebRequests(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AlroZa.WebRequestComponent obj = (AlroZa.WebRequestComponent)LuaInterface.ToLua.CheckObject<AlroZa.WebRequestComponent>(L, 1);
			obj.RemoveAllWebRequests();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so nil is accepted on either side, and
			// UnityEngine.Object's == treats a destroyed object as equal to null.
			UnityEngine.Object obj1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj1 == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TotalAgentCount(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the receiver to
		// toluaL_exception, which uses it to report a nil index.
		object o = null;

		try
		{
			// No type check is done here, so a nil receiver leaves obj null, and reading the
			// property then throws into the catch below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			AlroZa.WebRequestComponent obj = (AlroZa.WebRequestComponent)o;
			int ret = obj.TotalAgentCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalAgentCount on a nil value");
		}
	}
}
