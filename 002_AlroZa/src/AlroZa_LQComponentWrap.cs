/*
 * Binds AlroZa.LQComponent to Lua as a subclass of MonoBehaviour, exposing ShutDown plus the
 * equality and string metamethods. The resource-load and timer wrappers register LQComponent as
 * their base, so these entries back their lookups too.
 */
using System;
using UnityEngine;
using LuaInterface;
public class AlroZa_LQComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AlroZa.LQComponent), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ShutDown", new LuaCSFunction(AlroZa_LQComponentWrap.ShutDown));
		L.RegFunction("__eq", new LuaCSFunction(AlroZa_LQComponentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ShutDown(IntPtr L)
    {
        int result;
        try
        {
            // One slot, the component itself, because Lua calls this as component:ShutDown().
            ToLua.CheckArgsCount(L, 1);
            AlroZa.LQComponent obj = (AlroZa.LQComponent)ToLua.CheckObject<AlroZa.LQComponent>(L, 1);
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
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object o = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == overload treats a destroyed component as equal to nil.
			bool b = obj == o;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
