/// <summary>
/// Makes WebTextureComponent callable from Lua, exposing ClearAll, equality and string conversion
/// under the LQComponent base. Each callback checks its stack arguments, calls the component and
/// returns how many values it pushed, and it turns exceptions into Lua errors.
/// </summary>
public class AlroZa_WebTextureComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(AlroZa.WebTextureComponent), typeof(AlroZa.LQComponent));
		L.RegFunction("ClearAll", ClearAll);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearAll(System.IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, and the method gives Lua no return values.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AlroZa.WebTextureComponent obj = (AlroZa.WebTextureComponent)LuaInterface.ToLua.CheckObject<AlroZa.WebTextureComponent>(L, 1);
			obj.ClearAll();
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
			// Both sides are read without a type check, so comparing with nil or a destroyed
			// object follows UnityEngine.Object's null-aware ==.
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
}
