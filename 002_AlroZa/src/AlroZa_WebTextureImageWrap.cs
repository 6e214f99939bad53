/// <summary>
/// Makes WebTextureImage, a MonoBehaviour, callable from Lua with two methods: LoadWebTexture takes
/// one string, and ClearShowImage takes none. Each callback validates the stack, takes the receiver
/// from slot 1, calls the method and returns the number of values pushed, which is 0 for both
/// methods. Exceptions are turned into Lua errors through toluaL_exception.
/// </summary>
public class AlroZa_WebTextureImageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(AlroZa.WebTextureImage), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("LoadWebTexture", LoadWebTexture);
		L.RegFunction("ClearShowImage", ClearShowImage);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadWebTexture(System.IntPtr L)
	{
		try
		{
			// Exactly the receiver and one string are required, and a non-string second argument
			// makes CheckString raise an error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AlroZa.WebTextureImage obj = (AlroZa.WebTextureImage)LuaInterface.ToLua.CheckObject<AlroZa.WebTextureImage>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.LoadWebTexture(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearShowImage(System.IntPtr L)
	{
		try
		{
			// A call with any argument besides the receiver fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AlroZa.WebTextureImage obj = (AlroZa.WebTextureImage)LuaInterface.ToLua.CheckObject<AlroZa.WebTextureImage>(L, 1);
			obj.ClearShowImage();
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
			// UnityEngine.Object's == is used, so a destroyed image compares equal to nil.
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
