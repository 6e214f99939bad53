/// <summary>
/// Exposes LocalResMgr instances to Lua through the tolua binding layer. Register builds a Lua
/// class table that maps each name to a static callback. Each callback reads its arguments off the
/// Lua stack, forwards them to the matching LocalResMgr method and pushes the result back. For
/// instance methods, stack index 1 holds the LocalResMgr, so Lua calls them with colon syntax. Each
/// callback returns how many values it left for Lua, and any C# exception is caught and raised as a
/// Lua error in the calling script.
/// </summary>
public class LocalResMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table for LocalResMgr with System.Object as its base. Every RegFunction
		// up to EndClass goes into this table, so the Begin/End pair must surround all of them.
		L.BeginClass(typeof(LocalResMgr), typeof(System.Object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("LoadAsset", LoadAsset);
		L.RegFunction("LoadAssetInBundle", LoadAssetInBundle);
		L.RegFunction("LoadSpriteInAtlas", LoadSpriteInAtlas);
		L.RegFunction("LoadSpriteInAtlasImmediately", LoadSpriteInAtlasImmediately);
		L.RegFunction("LoadAssetImmediately", LoadAssetImmediately);
		L.RegFunction("LoadAssetInBundleImmediately", LoadAssetInBundleImmediately);
		L.RegFunction("LoadSpriteAsset", LoadSpriteAsset);
		L.RegFunction("LoadSpriteAssetImmediately", LoadSpriteAssetImmediately);
		L.RegFunction("UnloadSpriteAsset", UnloadSpriteAsset);
		L.RegFunction("LoadAssetWithBundleImmediately", LoadAssetWithBundleImmediately);
		L.RegFunction("UnloadAsset", UnloadAsset);
		L.RegFunction("UnloadAssetBundle", UnloadAssetBundle);
		L.RegFunction("LoadAssetBundle", LoadAssetBundle);
		L.RegFunction("LoadSceneBundle", LoadSceneBundle);
		L.RegFunction("UnloadSceneBundle", UnloadSceneBundle);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Clear", Clear);
		L.RegFunction("GetBundleFile", GetBundleFile);
		L.RegFunction("GetBundleFileName", GetBundleFileName);
		L.RegFunction("AssetBundleManifest", AssetBundleManifest);
		L.RegFunction("ShowEntity", ShowEntity);
		L.RegFunction("HideEntity", HideEntity);
		// Lua creates instances through New instead of a C# constructor; the name maps to the
		// factory callback below.
		L.RegFunction("New", _CreateLocalResMgr);
		// Lets Lua's tostring on an instance use the object's C# ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Factory behind LocalResMgr.New. The attribute marks the method as a native callback, which
	/// ahead-of-time platforms need before the Lua runtime can call it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLocalResMgr(System.IntPtr L)
	{
		try
		{
			// New is called with dot syntax, so no instance sits at index 1. An empty stack means
			// LocalResMgr.New() was called with no arguments, which is the only form accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LocalResMgr obj = new LocalResMgr();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count above zero raises a Lua error that names the constructor.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LocalResMgr.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and pushes the boolean that Init returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error when the count differs, so extra or missing
			// arguments fail before the instance is read.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			bool o = obj.Init();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Asynchronous load by name. The stack holds the instance, the asset name and a Lua function.
	/// CheckDelegate wraps the function as an Action&lt;UnityEngine.Object&gt; so LocalResMgr can
	/// call back into Lua later. The pushed boolean is what LoadAsset returns at call time, not the
	/// loaded object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			// CheckObject<LocalResMgr> raises a Lua error when index 1 is not a LocalResMgr. That
			// happens, for example, when the method is called with a dot instead of a colon and
			// the name string lands at index 1.
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action<UnityEngine.Object> arg1 = (System.Action<UnityEngine.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Object>>(L, 3);
			bool o = obj.LoadAsset(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as LoadAsset but with two strings. They are passed in stack order (index 2,
	/// then index 3) as the first two parameters, ahead of the callback at index 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetInBundle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			System.Action<UnityEngine.Object> arg2 = (System.Action<UnityEngine.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Object>>(L, 4);
			bool o = obj.LoadAssetInBundle(arg0,arg1,arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the LoadAssetInBundle layout: two strings, then an Action&lt;UnityEngine.Object&gt;
	/// callback. Pushes LoadSpriteInAtlas's boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadSpriteInAtlas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			System.Action<UnityEngine.Object> arg2 = (System.Action<UnityEngine.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Object>>(L, 4);
			bool o = obj.LoadSpriteInAtlas(arg0,arg1,arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Synchronous form of LoadSpriteInAtlas: there is no callback, and the resulting object is
	/// pushed directly as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadSpriteInAtlasImmediately(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Object o = obj.LoadSpriteInAtlasImmediately(arg0,arg1);
			// Push takes a general UnityEngine.Object, whose concrete type is known only at run
			// time.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Synchronous load by a single name; the loaded object is the one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetImmediately(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Object o = obj.LoadAssetImmediately(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two-string synchronous variant; the strings keep their stack order when passed on.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetInBundleImmediately(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			UnityEngine.Object o = obj.LoadAssetInBundleImmediately(arg0,arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sprite-typed asynchronous load: the Lua function is wrapped as
	/// Action&lt;UnityEngine.Sprite&gt; instead of Action&lt;UnityEngine.Object&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadSpriteAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action<UnityEngine.Sprite> arg1 = (System.Action<UnityEngine.Sprite>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Sprite>>(L, 3);
			bool o = obj.LoadSpriteAsset(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Synchronous sprite load by name; pushes the Sprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadSpriteAssetImmediately(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Sprite o = obj.LoadSpriteAssetImmediately(arg0);
			// PushSealed is used because UnityEngine.Sprite is a sealed type, so its static type
			// already identifies the Lua class to attach.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unloads by name plus an integer. Nothing is pushed, so the callback returns 0 and Lua
	/// receives no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadSpriteAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 2.9 becomes
			// 2 and -1.5 becomes -1. A non-number at index 3 raises a Lua error.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnloadSpriteAsset(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a name and an AssetBundle already held in Lua, such as one returned by the
	/// two-argument LoadAssetBundle, and pushes the object loaded from it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetWithBundleImmediately(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Rejects index 3 with a Lua error if it is not an AssetBundle.
			UnityEngine.AssetBundle arg1 = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject<UnityEngine.AssetBundle>(L, 3);
			UnityEngine.Object o = obj.LoadAssetWithBundleImmediately(arg0,arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as UnloadSpriteAsset: a name and a truncated integer, with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnloadAsset(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape: a bundle name plus a truncated integer, with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadAssetBundle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnloadAssetBundle(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded by argument count, since Lua values carry no static type to choose an overload.
	/// With two values (instance, name) it loads synchronously and pushes the AssetBundle. With
	/// three (instance, name, function) it uses the callback form and pushes a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAssetBundle(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the instance together with the arguments, so
			// mgr:LoadAssetBundle("x") gives 2 and mgr:LoadAssetBundle("x", fn) gives 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				UnityEngine.AssetBundle o = obj.LoadAssetBundle(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// The callback is a plain Action, so the Lua function runs with no arguments.
				System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
				bool o = obj.LoadAssetBundle(arg0,arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any count other than 2 or 3 raises a Lua error naming this method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LocalResMgr.LoadAssetBundle");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Scene bundle load with a completion callback that takes no arguments; pushes the boolean
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadSceneBundle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
			bool o = obj.LoadSceneBundle(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as the other unload wrappers: a name and a truncated integer, with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadSceneBundle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.UnloadSceneBundle(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the instance and returns nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like Reset, takes only the instance and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the string that GetBundleFile returns for the given name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBundleFile(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string o = obj.GetBundleFile(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as GetBundleFile, forwarding to GetBundleFileName.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetBundleFileName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string o = obj.GetBundleFileName(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Registered as a function rather than a field, so Lua gets the manifest by calling
	/// mgr:AssetBundleManifest().
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AssetBundleManifest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
			UnityEngine.AssetBundleManifest o = obj.AssetBundleManifest();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches on count. Three values pass one string and the callback; four values pass two
	/// strings and the callback. Neither form pushes a result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowEntity(System.IntPtr L)
	{
		try
		{
			// For example, mgr:ShowEntity("a", fn) gives 3 and mgr:ShowEntity("a", "b", fn) gives
			// 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Action<UnityEngine.Object> arg1 = (System.Action<UnityEngine.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Object>>(L, 3);
				obj.ShowEntity(arg0,arg1);
				return 0;
			}
			else if (count == 4)
			{
				LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.Action<UnityEngine.Object> arg2 = (System.Action<UnityEngine.Object>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Object>>(L, 4);
				obj.ShowEntity(arg0,arg1,arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LocalResMgr.ShowEntity");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// With two values, only the GameObject is passed on. With three, an extra value is passed as
	/// well.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideEntity(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
				// Uses the non-generic CheckObject with an explicit type; a wrong type at index 2
				// raises a Lua error.
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				obj.HideEntity(arg0);
				return 0;
			}
			else if (count == 3)
			{
				LocalResMgr obj = (LocalResMgr)LuaInterface.ToLua.CheckObject<LocalResMgr>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// ToVarObject converts any Lua value at index 3 into a System.Object without
				// checking it against a type.
				System.Object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				obj.HideEntity(arg0,arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LocalResMgr.HideEntity");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
