/// <summary>
/// Exposes Logger to Lua through tolua. The logging functions are static, so their arguments start
/// at stack index 1 and Lua calls them with dot syntax, as in Logger.Log(msg). InitLogger is an
/// instance method and expects the Logger at index 1. The shared instance is published as a
/// read-only field. Each callback returns the number of values it pushed and turns any C# exception
/// into a Lua error.
/// </summary>
public class LoggerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Logger), typeof(System.Object), null);
		L.RegFunction("InitLogger", InitLogger);
		L.RegFunction("Log", Log);
		L.RegFunction("LogError", LogError);
		L.RegFunction("LogAssert", LogAssert);
		L.RegFunction("LogWarning", LogWarning);
		L.RegFunction("LogException", LogException);
		L.RegFunction("New", _CreateLogger);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The null setter makes instance read-only from Lua; get_instance supplies the value on
		// every read.
		L.RegVar("instance", get_instance, null);
		L.EndClass();
	}

	/// <summary>
	/// Constructor behind Logger.New; it accepts only an empty argument list.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLogger(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Logger obj = new Logger();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Logger.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly one value, the Logger instance, as in Logger.instance:InitLogger().
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitLogger(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Logger obj = (Logger)LuaInterface.ToLua.CheckObject<Logger>(L, 1);
			obj.InitLogger();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// No instance is read here. With one value, the string at index 1 is the message. With two,
	/// both strings go to the two-parameter Log overload in stack order. Any other count raises a
	/// Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Log(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Logger.Log(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				Logger.Log(arg0,arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Logger.Log");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same one-or-two string dispatch as Log, forwarding to LogError.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogError(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Logger.LogError(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				Logger.LogError(arg0,arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Logger.LogError");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch, forwarding to LogAssert.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogAssert(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Logger.LogAssert(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				Logger.LogAssert(arg0,arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Logger.LogAssert");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch, forwarding to LogWarning.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogWarning(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Logger.LogWarning(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				Logger.LogWarning(arg0,arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Logger.LogWarning");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index 1 must be a C# System.Exception object held by Lua, not a message string. An optional
	/// second value must be a string and is passed along with it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogException(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Exception arg0 = (System.Exception)LuaInterface.ToLua.CheckObject<System.Exception>(L, 1);
				Logger.LogException(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.Exception arg0 = (System.Exception)LuaInterface.ToLua.CheckObject<System.Exception>(L, 1);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
				Logger.LogException(arg0,arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Logger.LogException");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads Logger.instance on each access, so Lua sees the current value rather than one captured
	/// at registration.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Logger.instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
