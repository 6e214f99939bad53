/*
 * Exposes Unity's NavMeshPathStatus enum to Lua. Register builds an enum table with three
 * read-only members and an IntToEnum converter, then installs Push and CheckType as this type's
 * generic stack hooks. Each callback pushes one value and returns 1, the Lua result count.
 */
using LuaInterface;

public class UnityEngine_AI_NavMeshPathStatusWrap
	{
		public static void Register(LuaInterface.LuaState L)
		{
			// The RegVar calls must sit between BeginEnum and EndEnum; the null setters register
			// no way to assign the members.
			L.BeginEnum(typeof(UnityEngine.AI.NavMeshPathStatus));
			L.RegVar("PathComplete", get_PathComplete, null);
			L.RegVar("PathPartial", get_PathPartial, null);
			L.RegVar("PathInvalid", get_PathInvalid, null);
			L.RegFunction("IntToEnum", IntToEnum);
			L.EndEnum();
			LuaInterface.TypeTraits<UnityEngine.AI.NavMeshPathStatus>.Check = CheckType;
			LuaInterface.StackTraits<UnityEngine.AI.NavMeshPathStatus>.Push = Push;
		}

		static void Push(System.IntPtr L, UnityEngine.AI.NavMeshPathStatus arg)
		{
			LuaInterface.ToLua.Push(L, arg);
		}

		static bool CheckType(System.IntPtr L, int pos)
		{
			return TypeChecker.CheckEnumType(typeof(UnityEngine.AI.NavMeshPathStatus), L, pos);
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_PathComplete(System.IntPtr L)
		{
			ToLua.Push(L, UnityEngine.AI.NavMeshPathStatus.PathComplete);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_PathPartial(System.IntPtr L)
		{
			ToLua.Push(L, UnityEngine.AI.NavMeshPathStatus.PathPartial);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_PathInvalid(System.IntPtr L)
		{
			ToLua.Push(L, UnityEngine.AI.NavMeshPathStatus.PathInvalid);
			return 1;
		}

		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int IntToEnum(System.IntPtr L)
		{
			// Argument 1 is read as a double and truncated toward zero, so 1.9 becomes 1
			// (PathPartial); the int is cast without a range check.
			UnityEngine.AI.NavMeshPathStatus arg0 = (UnityEngine.AI.NavMeshPathStatus)(int)LuaDLL.lua_tonumber(L, 1);
			ToLua.Push(L, arg0);
			return 1;
		}
	}
