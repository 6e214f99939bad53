/// <summary>
/// Exposes a WorldFog component to Lua through ToLua. Register declares the Lua class with
/// MonoBehaviour as its base, then binds three instance methods plus the equality and tostring
/// metamethods. Each callback reads its receiver from stack slot 1 and its arguments from the
/// following slots, and forwards them to the WorldFog instance. It then returns how many values it
/// pushed back. Any exception is turned into a Lua error by toluaL_exception.
/// </summary>
public class WorldFogWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WorldFog), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("InitParams", new LuaInterface.LuaCSFunction(InitParams));
		L.RegFunction("LoadJson", new LuaInterface.LuaCSFunction(LoadJson));
		L.RegFunction("UpdateNodes", new LuaInterface.LuaCSFunction(UpdateNodes));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitParams(System.IntPtr L)
	{
		try
		{
			// Seven slots: the WorldFog receiver plus six numbers. A call with any other count is
			// rejected before any argument is read.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			WorldFog obj = (WorldFog)LuaInterface.ToLua.CheckObject<WorldFog>(L, 1);
			// Lua numbers arrive as doubles and the int casts truncate toward zero, so 3.9 becomes
			// 3 and -3.9 becomes -3.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			System.Single arg4 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			System.Single arg5 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			obj.InitParams(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadJson(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			WorldFog obj = (WorldFog)LuaInterface.ToLua.CheckObject<WorldFog>(L, 1);
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The whole Vector3 array is pushed as a single Lua value, so the function reports
			// exactly 1 result.
			UnityEngine.Vector3[] o = obj.LoadJson(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateNodes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WorldFog obj = (WorldFog)LuaInterface.ToLua.CheckObject<WorldFog>(L, 1);
			UnityEngine.Vector3[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
			obj.UpdateNodes(arg0);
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
			// ToObject is used rather than a typed check so that either operand may be nil. A
			// value that is not a UnityEngine.Object fails the cast and is reported through the
			// catch.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used and
			// a destroyed component compares equal to nil instead of by plain reference.
			bool o = obj == arg0;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
