/*
 * Lua binding that exposes SocketClientBase's methods, four callback members and three read-only
 * properties to Lua. Register maps each Lua name to a static LuaCSFunction. Each function reads
 * the object and arguments from the Lua stack, calls the C# member and returns how many values it
 * pushed. C# exceptions are turned into Lua errors instead of crossing into the Lua runtime.
 */
using System;
using LuaInterface;

public class SocketClientBaseWrap
{
	public static void Register(LuaState L)
	{
		// Registered with System.Object as base, so classes registered with this one as base, like
		// SocketClient, get these entries in Lua.
		L.BeginClass(typeof(SocketClientBase), typeof(System.Object));
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("Dispose", new LuaCSFunction(Dispose));
		L.RegFunction("Connect", new LuaCSFunction(Connect));
		L.RegFunction("Disconnect", new LuaCSFunction(Disconnect));
		L.RegFunction("SendHeartBeat", new LuaCSFunction(SendHeartBeat));
		L.RegFunction("SendBase", new LuaCSFunction(SendBase));
		// __tostring lets Lua's tostring show the object through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each callback has a getter and setter pair, so Lua can read the current delegate or
		// assign a new function.
		L.RegVar("OnConnected", new LuaCSFunction(get_OnConnected), new LuaCSFunction(set_OnConnected));
		L.RegVar("OnConnectTimeOut", new LuaCSFunction(get_OnConnectTimeOut), new LuaCSFunction(set_OnConnectTimeOut));
		L.RegVar("OnDisconneted", new LuaCSFunction(get_OnDisconneted), new LuaCSFunction(set_OnDisconneted));
		L.RegVar("OnGetMsg", new LuaCSFunction(get_OnGetMsg), new LuaCSFunction(set_OnGetMsg));
		// A null setter makes these three read-only from Lua.
		L.RegVar("IsConnected", new LuaCSFunction(get_IsConnected), null);
		L.RegVar("Host", new LuaCSFunction(get_Host), null);
		L.RegVar("Port", new LuaCSFunction(get_Port), null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback so it can be invoked from Lua under AOT compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes the object itself at position 1, as in a colon call
			// client:Init(type).
			ToLua.CheckArgsCount(L, 2);
			SocketClientBase obj = ToLua.CheckObject<SocketClientBase>(L, 1);
			// Lua numbers are truncated by the int cast, so 2.9 becomes 2.
			int socketType = (int)LuaDLL.luaL_checknumber(L, 2);
			// Init is virtual, so a SocketClient created from Lua gets its per-frame updater here.
			obj.Init(socketType);
			return 0;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error instead of letting it unwind through native
			// Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SocketClientBase obj = ToLua.CheckObject<SocketClientBase>(L, 1);
			// Dispose is overridden in SocketClient, so for that type this call also destroys its
			// updater object.
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Connect(IntPtr L)
	{
		try
		{
			// Three stack values are expected: the client, a host string and a port number.
			ToLua.CheckArgsCount(L, 3);
			SocketClientBase obj = ToLua.CheckObject<SocketClientBase>(L, 1);
			string host = ToLua.CheckString(L, 2);
			int port = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.Connect(host, port);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Disconnect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SocketClientBase obj = ToLua.CheckObject<SocketClientBase>(L, 1);
			string msg = ToLua.CheckString(L, 2);
			obj.Disconnect(msg);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendHeartBeat(IntPtr L)
	{
		try
		{
			// SendHeartBeat takes nothing beyond the object itself.
			ToLua.CheckArgsCount(L, 1);
			SocketClientBase obj = ToLua.CheckObject<SocketClientBase>(L, 1);
			obj.SendHeartBeat();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendBase(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SocketClientBase obj = ToLua.CheckObject<SocketClientBase>(L, 1);
			// The packet must be NetPacketBase userdata; anything else fails the check and becomes
			// a Lua error.
			NetPacketBase packet = ToLua.CheckObject<NetPacketBase>(L, 2);
			obj.SendBase(packet);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnConnected(IntPtr L)
	{
		object o = null;

		try
		{
			// Getters read the object without a type check, so a nil self makes the member access
			// throw, which is reported with the nil-index message below.
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			SocketClientBase.VoidDelegate ret = obj.OnConnected;
			ToLua.Push(L, (Delegate)ret);
			// Returning 1 tells Lua that one result was pushed, while the methods above return 0.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnConnected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnConnectTimeOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			SocketClientBase.VoidDelegate ret = obj.OnConnectTimeOut;
			ToLua.Push(L, (Delegate)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnConnectTimeOut on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnDisconneted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			SocketClientBase.StringDelegate ret = obj.OnDisconneted;
			ToLua.Push(L, (Delegate)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDisconneted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnGetMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			SocketClientBase.PacketDelegate ret = obj.OnGetMsg;
			ToLua.Push(L, (Delegate)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnGetMsg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsConnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			// IsConnected, Host and Port are read from the object again on each Lua access.
			bool ret = obj.IsConnected;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsConnected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Host(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			string ret = obj.Host;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Host on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Port(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			int ret = obj.Port;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Port on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnConnected(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			// Converts the Lua function at position 2 into the C# delegate type before it is
			// stored.
			SocketClientBase.VoidDelegate value = ToLua.CheckDelegate<SocketClientBase.VoidDelegate>(L, 2);
			obj.OnConnected = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnConnected on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnConnectTimeOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			SocketClientBase.VoidDelegate value = ToLua.CheckDelegate<SocketClientBase.VoidDelegate>(L, 2);
			obj.OnConnectTimeOut = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnConnectTimeOut on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnDisconneted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			// OnDisconneted takes a StringDelegate, unlike the two VoidDelegate callbacks.
			SocketClientBase.StringDelegate value = ToLua.CheckDelegate<SocketClientBase.StringDelegate>(L, 2);
			obj.OnDisconneted = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnDisconneted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnGetMsg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SocketClientBase obj = (SocketClientBase)o;
			SocketClientBase.PacketDelegate value = ToLua.CheckDelegate<SocketClientBase.PacketDelegate>(L, 2);
			// Same pattern for the packet callback: the Lua function is wrapped as a
			// PacketDelegate and assigned on the object.
			obj.OnGetMsg = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnGetMsg on a nil value");
		}
	}
}
