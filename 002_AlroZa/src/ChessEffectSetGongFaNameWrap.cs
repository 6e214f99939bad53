/// <summary>
/// Exposes the ChessEffectSetGongFaName component to Lua as a class with MonoBehaviour as its base
/// type. It offers one method, SetName, plus == and tostring metamethods. Each callback reads the
/// Lua stack, calls into the component, and turns exceptions into Lua errors.
/// </summary>
public class ChessEffectSetGongFaNameWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ChessEffectSetGongFaName), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetName", new LuaInterface.LuaCSFunction(ChessEffectSetGongFaNameWrap.SetName));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(ChessEffectSetGongFaNameWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetName(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Index 1 is the instance, so Lua calls this as obj:SetName(name). CheckObject raises
			// an error for any other type.
			ChessEffectSetGongFaName chessEffectSetGongFaName = (ChessEffectSetGongFaName)LuaInterface.ToLua.CheckObject<ChessEffectSetGongFaName>(L, 1);
			string name = LuaInterface.ToLua.CheckString(L, 2);
			chessEffectSetGongFaName.SetName(name);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity's overloaded == gives true for the same component and treats a destroyed one
			// as null.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
