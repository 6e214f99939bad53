/// <summary>
/// Exposes AssetBundleMgr instances to Lua as a class. Register builds the class table, Lua creates
/// an instance with AssetBundleMgr.New(), and then it calls methods with colon syntax, so the
/// instance sits in stack slot 1 and the method's own arguments start at slot 2. Each method
/// callback checks the argument count and converts the Lua values to C# types: strings, numbers
/// cast to int, and Lua functions turned into typed Action delegates. It then calls the matching
/// AssetBundleMgr method and pushes the result. Callback-taking loads push only the bool the call
/// returns, while the Immediately variants push the loaded object itself.
/// </summary>
public class AssetBundleMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction below belongs to the class opened here for AssetBundleMgr, until
		// EndClass closes it.
		L.BeginClass(typeof(AssetBundleMgr), typeof(object), null);
		L.RegFunction("AssetBundleManifest", new LuaInterface.LuaCSFunction(AssetBundleManifest));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("LoadSpriteAsset", new LuaInterface.LuaCSFunction(LoadSpriteAsset));
		L.RegFunction("LoadAsset", new LuaInterface.LuaCSFunction(LoadAsset));
		L.RegFunction("LoadAssetInBundle", new LuaInterface.LuaCSFunction(LoadAssetInBundle));
		L.RegFunction("LoadSpriteInAtlas", new LuaInterface.LuaCSFunction(LoadSpriteInAtlas));
		L.RegFunction("LoadSpriteInAtlasImmediately", new LuaInterface.LuaCSFunction(LoadSpriteInAtlasImmediately));
		L.RegFunction("LoadSpriteAssetImmediately", new LuaInterface.LuaCSFunction(LoadSpriteAssetImmediately));
		L.RegFunction("UnloadSpriteAsset", new LuaInterface.LuaCSFunction(UnloadSpriteAsset));
		L.RegFunction("LoadAssetImmediately", new LuaInterface.LuaCSFunction(LoadAssetImmediately));
		L.RegFunction("LoadAssetInBundleImmediately", new LuaInterface.LuaCSFunction(LoadAssetInBundleImmediately));
		L.RegFunction("UnloadAsset", new LuaInterface.LuaCSFunction(UnloadAsset));
		L.RegFunction("UnloadAssetBundle", new LuaInterface.LuaCSFunction(UnloadAssetBundle));
		L.RegFunction("LoadAssetBundle", new LuaInterface.LuaCSFunction(LoadAssetBundle));
		L.RegFunction("LoadSceneBundle", new LuaInterface.LuaCSFunction(LoadSceneBundle));
		L.RegFunction("UnloadSceneBundle", new LuaInterface.LuaCSFunction(UnloadSceneBundle));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(Reset));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("GetBundleFileName", new LuaInterface.LuaCSFunction(GetBundleFileName));
		L.RegFunction("LoadTextAsset", new LuaInterface.LuaCSFunction(LoadTextAsset));
		L.RegFunction("LoadTextAssetImmediately", new LuaInterface.LuaCSFunction(LoadTextAssetImmediately));
		L.RegFunction("GetBundleFile", new LuaInterface.LuaCSFunction(GetBundleFile));
		// Lua reaches the constructor under the name New, which maps to _CreateAssetBundleMgr.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateAssetBundleMgr));
		// __tostring is the Lua metamethod that tostring(obj) uses. Here it is routed to the
		// library's shared op_ToString helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateAssetBundleMgr(System.IntPtr L)
	{
		try
		{
			// The constructor form is chosen by the stack top, and only a count of 0 builds an
			// object. AssetBundleMgr.New() has a top of 0. AssetBundleMgr:New() passes the class
			// table as an argument, so its top is 1 and it ends in the throw below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				AssetBundleMgr obj = new AssetBundleMgr();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message. Returning its value satisfies
				// the callback's int signature.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AssetBundleMgr.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AssetBundleManifest(System.IntPtr L)
	{
		try
		{
			// The count includes the instance itself, so a method with no C# parameters expects
			// exactly 1. mgr:AssetBundleManifest() passes only mgr.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is not an AssetBundleMgr. This happens,
			// for example, when the method is called with a dot instead of a colon and the first
			// real argument lands in slot 1.
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			UnityEngine.AssetBundleManifest o = obj.AssetBundleManifest();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			// The bool from Init goes back to Lua as a Lua boolean.
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSpriteAsset(System.IntPtr L)
	{
		try
		{
			// Three slots are needed: the instance, the asset name and a Lua function.
			// mgr:LoadSpriteAsset(name, fn) fits, but leaving out fn gives a count of 2 and fails
			// here.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// CheckDelegate turns the Lua function in slot 3 into an Action<Sprite>, which is
			// passed to LoadSpriteAsset as its callback. Only the bool that LoadSpriteAsset
			// returns is pushed back, not a sprite.
			System.Action<UnityEngine.Sprite> arg1 = (System.Action<UnityEngine.Sprite>)(LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Sprite>>(L, 3));
			bool o = obj.LoadSpriteAsset(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action<UnityEngine.Object> arg1 = (System.Action<UnityEngine.Object>)(LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Object>>(L, 3));
			bool o = obj.LoadAsset(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAssetInBundle(System.IntPtr L)
	{
		try
		{
			// Four slots are needed: the instance, two strings passed in order as the first and
			// second arguments of LoadAssetInBundle, and the callback in slot 4.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			System.Action<UnityEngine.Object> arg2 = (System.Action<UnityEngine.Object>)(LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Object>>(L, 4));
			bool o = obj.LoadAssetInBundle(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSpriteInAtlas(System.IntPtr L)
	{
		try
		{
			// This takes the same four-slot layout as LoadAssetInBundle, with the two strings
			// passed in order to LoadSpriteInAtlas.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			System.Action<UnityEngine.Object> arg2 = (System.Action<UnityEngine.Object>)(LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Object>>(L, 4));
			bool o = obj.LoadSpriteInAtlas(arg0, arg1, arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSpriteInAtlasImmediately(System.IntPtr L)
	{
		try
		{
			// The Immediately variant has no callback, so it needs one slot fewer than
			// LoadSpriteInAtlas and pushes the loaded object directly.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Object o = obj.LoadSpriteInAtlasImmediately(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSpriteAssetImmediately(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Sprite o = obj.LoadSpriteAssetImmediately(arg0);
			// The Sprite result uses the typed PushSealed<Sprite>, while the loads returning
			// UnityEngine.Object below use the general Push.
			LuaInterface.ToLua.PushSealed<UnityEngine.Sprite>(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadSpriteAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// luaL_checknumber reads slot 3 as a double, and the cast truncates toward zero, so
			// 2.9 becomes 2 and -1.5 becomes -1. A non-number in slot 3 raises a Lua error
			// instead.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnloadSpriteAsset(arg0, arg1);
			// Nothing is pushed, so the Lua call has no return value.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAssetImmediately(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The loaded object is returned to Lua directly, and no callback is involved.
			UnityEngine.Object o = obj.LoadAssetImmediately(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAssetInBundleImmediately(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Object o = obj.LoadAssetInBundleImmediately(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// This uses the same conversion as UnloadSpriteAsset: slot 3 must be a number, and it
			// is truncated to int before the call.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnloadAsset(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadAssetBundle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Slot 3 is again a number truncated to int, for example 3.7 becomes 3.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnloadAssetBundle(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadAssetBundle(System.IntPtr L)
	{
		try
		{
			// LoadAssetBundle has two C# overloads, and the stack top picks between them: 2 means
			// the instance and a name, and 3 adds a callback.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// mgr:LoadAssetBundle(name) has a top of 2, and this branch pushes the returned
			// AssetBundle itself.
			if (count == 2)
			{
				AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.AssetBundle o = obj.LoadAssetBundle(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				// mgr:LoadAssetBundle(name, fn) has a top of 3. In this branch the pushed value is
				// the overload's bool, not a bundle.
				AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Action arg1 = (System.Action)(LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3));
				bool o = obj.LoadAssetBundle(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 1 or 4, ends here with a Lua error that names the
				// method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AssetBundleMgr.LoadAssetBundle");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadSceneBundle(System.IntPtr L)
	{
		try
		{
			// Unlike LoadAssetBundle, this has only one form and always needs the callback in slot
			// 3.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action arg1 = (System.Action)(LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3));
			bool o = obj.LoadSceneBundle(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UnloadSceneBundle(System.IntPtr L)
	{
		try
		{
			// Slot 3 is a number truncated to int, as in the other Unload methods.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnloadSceneBundle(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// Reset and Clear take only the instance and return nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBundleFileName(System.IntPtr L)
	{
		try
		{
			// The one string argument is mapped to another string, which is pushed as the single
			// Lua result. GetBundleFile below has the same shape.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string o = obj.GetBundleFileName(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadTextAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The Lua function is converted to Action<TextAsset> to match the parameter type of
			// LoadTextAsset.
			System.Action<UnityEngine.TextAsset> arg1 = (System.Action<UnityEngine.TextAsset>)(LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.TextAsset>>(L, 3));
			bool o = obj.LoadTextAsset(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadTextAssetImmediately(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The TextAsset itself is pushed with the general Push, rather than a bool.
			UnityEngine.TextAsset o = obj.LoadTextAssetImmediately(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetBundleFile(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AssetBundleMgr obj = (AssetBundleMgr)LuaInterface.ToLua.CheckObject<AssetBundleMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The string returned by GetBundleFile is pushed as the call's only result.
			string o = obj.GetBundleFile(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
