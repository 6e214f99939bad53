/// <summary>
/// Exposes BlockDistortionFeature, a Universal Render Pipeline renderer feature, to Lua. Register
/// maps New to a zero-argument factory, forwards Create and AddRenderPasses to the feature, and
/// adds a read-write settings member. AddRenderPasses returns its RenderingData to the caller
/// because Lua has no by-reference arguments.
/// </summary>
public class BlockDistortionFeatureWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(BlockDistortionFeature), typeof(UnityEngine.Rendering.Universal.ScriptableRendererFeature), null);
		L.RegFunction("Create", Create);
		L.RegFunction("AddRenderPasses", AddRenderPasses);
		// New maps to a factory instead of a constructor because the type derives from
		// ScriptableObject.
		L.RegFunction("New", _CreateBlockDistortionFeature);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("settings", get_settings, set_settings);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBlockDistortionFeature(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments, and only zero is accepted:
			// BlockDistortionFeature.New() succeeds, while New(x) raises the invalid-arguments
			// error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// ScriptableObject instances are created through CreateInstance, which Unity
				// requires for this base type instead of new.
				BlockDistortionFeature obj = UnityEngine.ScriptableObject.CreateInstance<BlockDistortionFeature>();
				LuaInterface.ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BlockDistortionFeature.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			BlockDistortionFeature obj = (BlockDistortionFeature)LuaInterface.ToLua.CheckObject<BlockDistortionFeature>(L, 1);
			obj.Create();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddRenderPasses(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			BlockDistortionFeature obj = (BlockDistortionFeature)LuaInterface.ToLua.CheckObject<BlockDistortionFeature>(L, 1);
			UnityEngine.Rendering.Universal.ScriptableRenderer arg0 = (UnityEngine.Rendering.Universal.ScriptableRenderer)LuaInterface.ToLua.CheckObject<UnityEngine.Rendering.Universal.ScriptableRenderer>(L, 2);
			// RenderingData is a struct read by value from slot 3, so the feature's changes
			// through ref only affect this local copy.
			UnityEngine.Rendering.Universal.RenderingData arg1 = LuaInterface.StackTraits<UnityEngine.Rendering.Universal.RenderingData>.Check(L, 3);
			obj.AddRenderPasses(arg0, ref arg1);
			// Lua cannot observe the ref update, so the possibly changed copy is pushed as the
			// single result; scripts must use it, as in data = feature:AddRenderPasses(renderer,
			// data).
			LuaInterface.ToLua.PushValue(L, arg1);
			return 1;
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
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// A nil operand reaches this line as null through ToObject, and Unity's == also treats
			// a destroyed feature as equal to null.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_settings(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BlockDistortionFeature obj = (BlockDistortionFeature)o;
			BlockDistortionFeature.Settings ret = obj.settings;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_settings(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			BlockDistortionFeature obj = (BlockDistortionFeature)o;
			// Slot 2 must be a BlockDistortionFeature.Settings, so a value of any other type
			// raises an error before the assignment.
			BlockDistortionFeature.Settings arg0 = (BlockDistortionFeature.Settings)LuaInterface.ToLua.CheckObject<BlockDistortionFeature.Settings>(L, 2);
			obj.settings = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index settings on a nil value");
		}
	}
}
