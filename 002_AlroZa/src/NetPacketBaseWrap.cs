/*
 * Binds NetPacketBase to Lua with ToLua: New builds a packet from three arguments, and msgType,
 * CmdId and Data are read-write properties whose getters and setters take the packet as the first
 * Lua argument. Every bridge catches exceptions and turns them into Lua errors.
 */
using System;
using LuaInterface;

public class NetPacketBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NetPacketBase), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_CreateNetPacketBase));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("msgType", new LuaCSFunction(get_msgType), new LuaCSFunction(set_msgType));
		L.RegVar("CmdId", new LuaCSFunction(get_CmdId), new LuaCSFunction(set_CmdId));
		L.RegVar("Data", new LuaCSFunction(get_Data), new LuaCSFunction(set_Data));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetPacketBase(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the three-argument form exists; any other count raises a Lua error naming
			// NetPacketBase.New.
			if (count == 3)
			{
				MsgType msg_type = (MsgType)ToLua.CheckObject(L, 1, typeof(MsgType));
				// The Lua number is cast to ushort, so a fractional part is dropped, e.g. 3.7
				// becomes 3.
				ushort cmdId = (ushort)LuaDLL.luaL_checknumber(L, 2);
				byte[] msgBytes = ToLua.CheckByteBuffer(L, 3);
				NetPacketBase obj = new NetPacketBase(msg_type, cmdId, msgBytes);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NetPacketBase.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_msgType(IntPtr L)
	{
		object o = null;

		try
		{
			// o is declared outside the try so the handler receives it along with the nil-index
			// message.
			o = ToLua.ToObject(L, 1);
			NetPacketBase obj = (NetPacketBase)o;
			MsgType ret = obj.msgType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index msgType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CmdId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetPacketBase obj = (NetPacketBase)o;
			ushort ret = obj.CmdId;
			// The ushort is widened and pushed as a plain Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CmdId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetPacketBase obj = (NetPacketBase)o;
			byte[] ret = obj.Data;
			// The cast to Array picks the Push overload that takes an Array.
			ToLua.Push(L, (Array)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_msgType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetPacketBase obj = (NetPacketBase)o;
			// The value must pass CheckObject as a MsgType, such as MsgType.DATA obtained in Lua.
			MsgType value = (MsgType)ToLua.CheckObject(L, 2, typeof(MsgType));
			obj.msgType = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index msgType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CmdId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetPacketBase obj = (NetPacketBase)o;
			// Same number-to-ushort conversion as in the constructor.
			ushort value = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.CmdId = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CmdId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NetPacketBase obj = (NetPacketBase)o;
			// Stores the array CheckByteBuffer returns as the packet's new Data.
			byte[] value = ToLua.CheckByteBuffer(L, 2);
			obj.Data = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Data on a nil value");
		}
	}
}
