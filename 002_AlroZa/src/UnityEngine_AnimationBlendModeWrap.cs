/*
 * Exposes the UnityEngine.AnimationBlendMode enum to Lua. Register builds an enum table with
 * read-only Blend and Additive members and an IntToEnum function. It then installs CheckType and
 * Push into TypeTraits and StackTraits, so generic ToLua code can check and push this enum.
 */
using System;
using LuaInterface;

public class UnityEngine_AnimationBlendModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AnimationBlendMode));
		// A null setter makes the member read-only from Lua.
		L.RegVar("Blend", new LuaCSFunction(get_Blend), null);
		L.RegVar("Additive", new LuaCSFunction(get_Additive), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(IntToEnum));
		L.EndEnum();
		TypeTraits<UnityEngine.AnimationBlendMode>.Check = new Func<IntPtr, int, bool>(CheckType);
		StackTraits<UnityEngine.AnimationBlendMode>.Push = new Action<IntPtr, UnityEngine.AnimationBlendMode>(Push);
	}

	private static void Push(IntPtr L, UnityEngine.AnimationBlendMode arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UnityEngine.AnimationBlendMode), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Blend(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AnimationBlendMode.Blend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Additive(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AnimationBlendMode.Additive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Any fractional part is truncated. The C# enum cast accepts any integer, so the value is
		// pushed as given.
		UnityEngine.AnimationBlendMode mode = (UnityEngine.AnimationBlendMode)(int)LuaDLL.lua_tonumber(L, 1);
		ToLua.Push(L, mode);
		return 1;
	}
}
