/*
 * Exposes the embedded-browser Browser component to Lua scripts through the ToLua binding library.
 * Register builds the Lua class table once, mapping each Lua-visible name to a static callback in
 * this class. At run time Lua calls those callbacks with a raw state pointer; each one reads its
 * arguments off the Lua stack, calls the matching Browser member, pushes any result and returns
 * how many values it pushed. Methods with overloads choose among them by argument count, and in
 * one case by argument types. Exceptions are turned into Lua errors instead of escaping into
 * native code. Events are changed from Lua through paired getter and setter callbacks that
 * exchange an EventObject carrying an add or remove operation.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state; every member is static and works only on the Lua stack passed in, so one
/// registration can serve any number of Browser instances.
/// </summary>
public class ZenFulcrum_EmbeddedBrowser_BrowserWrap
{
	/// <summary>
	/// Must run while the Lua state is building its type bindings, before any script touches
	/// Browser. Every callback below is reachable from Lua only through a name bound here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets Lua lookups that miss here fall through to
		// the base class bindings, so inherited Unity members stay usable on a Browser.
		L.BeginClass(typeof(ZenFulcrum.EmbeddedBrowser.Browser), typeof(UnityEngine.MonoBehaviour));
		// Each RegFunction binds a Lua method name to a static wrapper. Lua scripts call these
		// with colon syntax, so the Browser instance arrives as stack slot 1.
		L.RegFunction("WhenReady", new LuaCSFunction(WhenReady));
		L.RegFunction("RunOnMainThread", new LuaCSFunction(RunOnMainThread));
		L.RegFunction("WhenLoaded", new LuaCSFunction(WhenLoaded));
		L.RegFunction("LoadURL", new LuaCSFunction(LoadURL));
		L.RegFunction("LoadHTML", new LuaCSFunction(LoadHTML));
		L.RegFunction("LoadDataURI", new LuaCSFunction(LoadDataURI));
		L.RegFunction("SetNewWindowHandler", new LuaCSFunction(SetNewWindowHandler));
		L.RegFunction("SendFrameCommand", new LuaCSFunction(SendFrameCommand));
		L.RegFunction("QueuePageReplacer", new LuaCSFunction(QueuePageReplacer));
		L.RegFunction("GoBack", new LuaCSFunction(GoBack));
		L.RegFunction("GoForward", new LuaCSFunction(GoForward));
		L.RegFunction("Stop", new LuaCSFunction(Stop));
		L.RegFunction("Reload", new LuaCSFunction(Reload));
		L.RegFunction("ShowDevTools", new LuaCSFunction(ShowDevTools));
		L.RegFunction("Resize", new LuaCSFunction(Resize));
		L.RegFunction("EvalJS", new LuaCSFunction(EvalJS));
		L.RegFunction("EvalJSCSP", new LuaCSFunction(EvalJSCSP));
		L.RegFunction("CallFunction", new LuaCSFunction(CallFunction));
		L.RegFunction("RegisterFunction", new LuaCSFunction(RegisterFunction));
		L.RegFunction("SetOverlay", new LuaCSFunction(SetOverlay));
		L.RegFunction("UpdateCursor", new LuaCSFunction(UpdateCursor));
		L.RegFunction("DownloadCommand", new LuaCSFunction(DownloadCommand));
		L.RegFunction("TypeText", new LuaCSFunction(TypeText));
		L.RegFunction("PressKey", new LuaCSFunction(PressKey));
		// Routes Lua's == on two Browser values to op_Equality, so comparison follows Unity object
		// equality rather than raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter for one property or field. Lua reads call the getter,
		// and Lua assignments call the setter.
		L.RegVar("generateMipmap", new LuaCSFunction(get_generateMipmap), new LuaCSFunction(set_generateMipmap));
		L.RegVar("baseColor", new LuaCSFunction(get_baseColor), new LuaCSFunction(set_baseColor));
		L.RegVar("allowContextMenuOn", new LuaCSFunction(get_allowContextMenuOn), new LuaCSFunction(set_allowContextMenuOn));
		L.RegVar("onDownloadStarted", new LuaCSFunction(get_onDownloadStarted), new LuaCSFunction(set_onDownloadStarted));
		// A null setter makes the variable read-only from Lua, so assignments to focusState,
		// CookieManager, Texture, IsReady and the others registered with null are refused.
		L.RegVar("focusState", new LuaCSFunction(get_focusState), null);
		// LocalUrlPrefix is static: its getter ignores the stack and needs no instance.
		L.RegVar("LocalUrlPrefix", new LuaCSFunction(get_LocalUrlPrefix), null);
		L.RegVar("UIHandler", new LuaCSFunction(get_UIHandler), new LuaCSFunction(set_UIHandler));
		L.RegVar("EnableRendering", new LuaCSFunction(get_EnableRendering), new LuaCSFunction(set_EnableRendering));
		L.RegVar("EnableInput", new LuaCSFunction(get_EnableInput), new LuaCSFunction(set_EnableInput));
		L.RegVar("CookieManager", new LuaCSFunction(get_CookieManager), null);
		L.RegVar("Texture", new LuaCSFunction(get_Texture), null);
		L.RegVar("IsReady", new LuaCSFunction(get_IsReady), null);
		L.RegVar("Url", new LuaCSFunction(get_Url), new LuaCSFunction(set_Url));
		L.RegVar("CanGoBack", new LuaCSFunction(get_CanGoBack), null);
		L.RegVar("CanGoForward", new LuaCSFunction(get_CanGoForward), null);
		L.RegVar("IsLoadingRaw", new LuaCSFunction(get_IsLoadingRaw), null);
		L.RegVar("IsLoaded", new LuaCSFunction(get_IsLoaded), null);
		L.RegVar("Size", new LuaCSFunction(get_Size), null);
		L.RegVar("Zoom", new LuaCSFunction(get_Zoom), new LuaCSFunction(set_Zoom));
		// From here the variables are events. Their getters return an event handle and their
		// setters apply += or -=, so Lua code must write obj.onLoad = obj.onLoad + fn rather than
		// assigning a function directly.
		L.RegVar("onConsoleMessage", new LuaCSFunction(get_onConsoleMessage), new LuaCSFunction(set_onConsoleMessage));
		L.RegVar("afterResize", new LuaCSFunction(get_afterResize), new LuaCSFunction(set_afterResize));
		L.RegVar("onLoad", new LuaCSFunction(get_onLoad), new LuaCSFunction(set_onLoad));
		L.RegVar("onFetchError", new LuaCSFunction(get_onFetchError), new LuaCSFunction(set_onFetchError));
		L.RegVar("onCertError", new LuaCSFunction(get_onCertError), new LuaCSFunction(set_onCertError));
		L.RegVar("onSadTab", new LuaCSFunction(get_onSadTab), new LuaCSFunction(set_onSadTab));
		L.RegVar("onTextureUpdated", new LuaCSFunction(get_onTextureUpdated), new LuaCSFunction(set_onTextureUpdated));
		L.RegVar("onNavStateChange", new LuaCSFunction(get_onNavStateChange), new LuaCSFunction(set_onNavStateChange));
		L.RegVar("onDownloadStatus", new LuaCSFunction(get_onDownloadStatus), new LuaCSFunction(set_onDownloadStatus));
		L.RegVar("onNodeFocus", new LuaCSFunction(get_onNodeFocus), new LuaCSFunction(set_onNodeFocus));
		L.RegVar("onBrowserFocus", new LuaCSFunction(get_onBrowserFocus), new LuaCSFunction(set_onBrowserFocus));
		// The two AnyBrowser events are static. Their setters read no instance and affect every
		// Browser.
		L.RegVar("onAnyBrowserCreated", new LuaCSFunction(get_onAnyBrowserCreated), new LuaCSFunction(set_onAnyBrowserCreated));
		L.RegVar("onAnyBrowserDestroyed", new LuaCSFunction(get_onAnyBrowserDestroyed), new LuaCSFunction(set_onAnyBrowserDestroyed));
		// Binds JSCallback as a constructor that wraps a Lua function into the JSCallback delegate
		// type that RegisterFunction requires.
		L.RegFunction("JSCallback", ZenFulcrum_EmbeddedBrowser_Browser_JSCallback);
		// Closes the class table opened by BeginClass. Registrations after this line would not
		// attach to Browser.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native callback so ahead-of-time compiled platforms can call it
	/// from the Lua runtime. Every wrapper here carries this attribute for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WhenReady(IntPtr L)
	{
		// The try is needed because a managed exception must not unwind through the native Lua
		// call frame. The catch converts it into a Lua error instead.
		try
		{
			// Exactly two stack slots are required: the instance and the callback. A Lua call with
			// an extra or missing argument is rejected before anything runs.
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 is the receiver from Lua's colon call. CheckObject raises a Lua error if it
			// is nil or not a Browser.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			// Converts the Lua function in slot 2 into a System.Action, so the browser can later
			// invoke Lua code through an ordinary delegate.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.WhenReady(arg0);
			// Returning 0 tells Lua that no results were pushed.
			return 0;
		}
		catch(Exception e)
		{
			// toluaL_exception raises the exception as a Lua error. Its return value is passed
			// back only to satisfy the callback signature.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RunOnMainThread(IntPtr L)
	{
		try
		{
			// Same two-slot shape as WhenReady: instance, then a Lua function wrapped as an
			// Action.
			ToLua.CheckArgsCount(L, 2);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			// The action keeps a reference to the Lua function, so the function stays callable
			// after this wrapper returns.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.RunOnMainThread(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WhenLoaded(IntPtr L)
	{
		try
		{
			// Two slots: instance and an Action built from the Lua function in slot 2.
			ToLua.CheckArgsCount(L, 2);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.WhenLoaded(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadURL(IntPtr L)
	{
		try
		{
			// Three slots are mandatory: instance, URL string and a boolean. Lua cannot omit the
			// flag here, because there is no overload branch.
			ToLua.CheckArgsCount(L, 3);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// luaL_checkboolean accepts only a real Lua boolean. A nil or a number in slot 3 is
			// rejected rather than treated as false.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.LoadURL(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadHTML(IntPtr L)
	{
		try
		{
			// lua_gettop counts every stack slot, including the instance. Two slots select the
			// one-string overload, three select the two-string overload, and any other count
			// raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.LoadHTML(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// Both strings are required in this branch. A nil in slot 3 fails CheckString
				// rather than falling back to the one-argument overload.
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.LoadHTML(arg0, arg1);
				return 0;
			}
			else
			{
				// Reached for counts such as 1 or 4. luaL_throw raises a Lua error that names the
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.LoadHTML");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadDataURI(IntPtr L)
	{
		try
		{
			// Dispatch here uses types as well as count, because two three-slot overloads exist:
			// string plus string, and byte array plus string.
			int count = LuaDLL.lua_gettop(L);

			// With two slots only the string overload is reachable, so a byte buffer passed alone
			// is refused by CheckString.
			if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.LoadDataURI(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, string>(L, 2))
			{
				// CheckTypes has already confirmed slots 2 and 3, so the non-checking ToString
				// reads are enough here.
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				obj.LoadDataURI(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<byte[], string>(L, 2))
			{
				// The string pair is tested first, so this branch runs only when slot 2 is not
				// taken as a string. The payload is read as a byte buffer, and slot 3 is the
				// second argument.
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				string arg1 = ToLua.ToString(L, 3);
				obj.LoadDataURI(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other shape, including three slots whose types match neither pairing, ends
				// here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.LoadDataURI");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetNewWindowHandler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			// Enum arguments are read with the type-taking CheckObject overload, which checks the
			// slot against the given enum type before the cast.
			ZenFulcrum.EmbeddedBrowser.Browser.NewWindowAction arg0 = (ZenFulcrum.EmbeddedBrowser.Browser.NewWindowAction)ToLua.CheckObject(L, 2, typeof(ZenFulcrum.EmbeddedBrowser.Browser.NewWindowAction));
			// The handler in slot 3 must be a managed object that implements INewWindowHandler. A
			// plain Lua table does not pass this check.
			ZenFulcrum.EmbeddedBrowser.INewWindowHandler arg1 = (ZenFulcrum.EmbeddedBrowser.INewWindowHandler)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.INewWindowHandler>(L, 3);
			obj.SetNewWindowHandler(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendFrameCommand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			// The frame command enum is read with a type check, the same way as other enum
			// parameters in this file.
			ZenFulcrum.EmbeddedBrowser.BrowserNative.FrameCommand arg0 = (ZenFulcrum.EmbeddedBrowser.BrowserNative.FrameCommand)ToLua.CheckObject(L, 2, typeof(ZenFulcrum.EmbeddedBrowser.BrowserNative.FrameCommand));
			obj.SendFrameCommand(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QueuePageReplacer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			// Lua numbers arrive as double and are narrowed to float. For example 0.1 becomes the
			// nearest float, about 0.100000001.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.QueuePageReplacer(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GoBack(IntPtr L)
	{
		try
		{
			// Only the instance is expected. Any extra Lua argument is an error.
			ToLua.CheckArgsCount(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			obj.GoBack();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GoForward(IntPtr L)
	{
		try
		{
			// Instance-only call, checked the same way as GoBack.
			ToLua.CheckArgsCount(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			obj.GoForward();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			// Instance-only call with no result.
			ToLua.CheckArgsCount(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			obj.Stop();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reload(IntPtr L)
	{
		try
		{
			// One slot calls the parameterless Reload. Two slots pass a boolean through, and any
			// other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				obj.Reload();
				return 0;
			}
			else if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				// The flag must be a Lua boolean. Passing nil here fails instead of selecting the
				// parameterless overload.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.Reload(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.Reload");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowDevTools(IntPtr L)
	{
		try
		{
			// Dispatches on slot count between the parameterless overload and the one-boolean
			// overload, in the same way as Reload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				obj.ShowDevTools();
				return 0;
			}
			else if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.ShowDevTools(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.ShowDevTools");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Resize(IntPtr L)
	{
		try
		{
			// Two slots select the texture overload and three select the width-and-height
			// overload, so the types are never examined to pick a branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				// The texture is type-checked, so a number passed alone as slot 2 is rejected
				// rather than treated as a width.
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				obj.Resize(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				// Casting the Lua double to int truncates toward zero. For example 800.9 becomes
				// 800 and -1.5 becomes -1, so Lua callers should pass whole numbers.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Resize(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.Resize");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EvalJS(IntPtr L)
	{
		try
		{
			// Two slots mean script text only. Three slots add a second string, and both use the
			// same count dispatch as LoadHTML.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// EvalJS returns a promise rather than a value. The promise object is handed to
				// Lua so scripts can attach continuations there.
				ZenFulcrum.EmbeddedBrowser.IPromise<ZenFulcrum.EmbeddedBrowser.JSONNode> o = obj.EvalJS(arg0);
				ToLua.PushObject(L, o);
				// One value, the promise, is left on the stack, so 1 is returned.
				return 1;
			}
			else if (count == 3)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				ZenFulcrum.EmbeddedBrowser.IPromise<ZenFulcrum.EmbeddedBrowser.JSONNode> o = obj.EvalJS(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.EvalJS");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EvalJSCSP(IntPtr L)
	{
		try
		{
			// Mirrors EvalJS: one or two strings, and a promise object pushed back as the single
			// result.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				ZenFulcrum.EmbeddedBrowser.IPromise<ZenFulcrum.EmbeddedBrowser.JSONNode> o = obj.EvalJSCSP(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				ZenFulcrum.EmbeddedBrowser.IPromise<ZenFulcrum.EmbeddedBrowser.JSONNode> o = obj.EvalJSCSP(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.EvalJSCSP");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallFunction(IntPtr L)
	{
		try
		{
			// The argument count is variable. The slots after the instance and the function name
			// become the parameters array.
			int count = LuaDLL.lua_gettop(L);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The element count is count - 2 starting at slot 3. For obj:CallFunction("f", a, b)
			// the count is 4, so two nodes are read from slots 3 and 4. With no extra arguments
			// the count is 2 and zero nodes are read. Each extra value must be a JSONNode object.
			ZenFulcrum.EmbeddedBrowser.JSONNode[] arg1 = ToLua.CheckParamsObject<ZenFulcrum.EmbeddedBrowser.JSONNode>(L, 3, count - 2);
			ZenFulcrum.EmbeddedBrowser.IPromise<ZenFulcrum.EmbeddedBrowser.JSONNode> o = obj.CallFunction(arg0, arg1);
			// The promise from the browser is returned to Lua as the only result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterFunction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Slot 3 must convert to the JSCallback delegate type. The JSCallback constructor
			// registered at the end of Register builds such a delegate from a Lua function.
			ZenFulcrum.EmbeddedBrowser.Browser.JSCallback arg1 = (ZenFulcrum.EmbeddedBrowser.Browser.JSCallback)ToLua.CheckDelegate<ZenFulcrum.EmbeddedBrowser.Browser.JSCallback>(L, 3);
			obj.RegisterFunction(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetOverlay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			// Both slots must hold Browser instances. The second is the one passed as the overlay
			// argument.
			ZenFulcrum.EmbeddedBrowser.Browser arg0 = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 2);
			obj.SetOverlay(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateCursor(IntPtr L)
	{
		try
		{
			// Instance-only call with no Lua-visible result.
			ToLua.CheckArgsCount(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			obj.UpdateCursor();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadCommand(IntPtr L)
	{
		try
		{
			// Three slots call the two-argument overload. Four slots add a trailing string, and
			// any other count is an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				// The download id is read as a number and truncated to int, so 7.9 becomes 7.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZenFulcrum.EmbeddedBrowser.BrowserNative.DownloadAction arg1 = (ZenFulcrum.EmbeddedBrowser.BrowserNative.DownloadAction)ToLua.CheckObject(L, 3, typeof(ZenFulcrum.EmbeddedBrowser.BrowserNative.DownloadAction));
				obj.DownloadCommand(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				ZenFulcrum.EmbeddedBrowser.BrowserNative.DownloadAction arg1 = (ZenFulcrum.EmbeddedBrowser.BrowserNative.DownloadAction)ToLua.CheckObject(L, 3, typeof(ZenFulcrum.EmbeddedBrowser.BrowserNative.DownloadAction));
				// The extra string is required in the four-slot branch. A nil there raises an
				// error.
				string arg2 = ToLua.CheckString(L, 4);
				obj.DownloadCommand(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.DownloadCommand");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TypeText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
			// Slot 2 must be a string. Lua numbers are normally accepted by CheckString because
			// Lua can convert them to strings.
			string arg0 = ToLua.CheckString(L, 2);
			obj.TypeText(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PressKey(IntPtr L)
	{
		try
		{
			// Two slots pass only a key code. Three slots add a KeyAction, and both enums are
			// type-checked before casting.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				// The key must arrive as a KeyCode enum value bound into Lua, and the type check
				// refuses other values.
				UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 2, typeof(UnityEngine.KeyCode));
				obj.PressKey(arg0);
				return 0;
			}
			else if (count == 3)
			{
				ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.Browser>(L, 1);
				UnityEngine.KeyCode arg0 = (UnityEngine.KeyCode)ToLua.CheckObject(L, 2, typeof(UnityEngine.KeyCode));
				// The action enum is checked against KeyAction before the cast.
				ZenFulcrum.EmbeddedBrowser.KeyAction arg1 = (ZenFulcrum.EmbeddedBrowser.KeyAction)ToLua.CheckObject(L, 3, typeof(ZenFulcrum.EmbeddedBrowser.KeyAction));
				obj.PressKey(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ZenFulcrum.EmbeddedBrowser.Browser.PressKey");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua invokes __eq with exactly the two operands being compared.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than CheckObject, so a nil operand becomes null instead of
			// raising an error. A non-Unity object would fail the cast and be reported through the
			// catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so a destroyed Browser compares equal to
			// null even though its Lua userdata still exists.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_generateMipmap(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on. When slot 1 is nil, o stays
		// null, and the error reports the field-specific nil-index message rather than a bare
		// exception.
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver yields null, and the cast and member
			// read below then throw into the catch.
			o = ToLua.ToObject(L, 1);
			// Reads the current value on every access, so Lua sees later changes made from C#.
			bool ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).generateMipmap;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The extra arguments let toluaL_exception tell a nil receiver apart from other
			// failures and attach the readable message. Every instance getter and value setter
			// below uses the same pattern.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index generateMipmap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Color32 ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).baseColor;
			// Color32 is a struct, so PushValue copies it into Lua. Changing channels on the Lua
			// copy does not affect the browser until it is assigned back through set_baseColor.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_allowContextMenuOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.BrowserNative.ContextMenuOrigin ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).allowContextMenuOn;
			// The enum is pushed as a bound enum value, which set_allowContextMenuOn accepts back
			// through its typed CheckObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowContextMenuOn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDownloadStarted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unlike the event members below, this is read as an ordinary delegate value, so Lua
			// gets the whole current delegate, which may be null.
			System.Action<int,ZenFulcrum.EmbeddedBrowser.JSONNode> ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).onDownloadStarted;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDownloadStarted on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_focusState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.BrowserFocusState ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).focusState;
			// PushObject wraps the returned reference. A null result reaches Lua as nil.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index focusState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LocalUrlPrefix(IntPtr L)
	{
		try
		{
			// Static value: slot 1 is not read, so this works whether or not an instance is
			// supplied.
			LuaDLL.lua_pushstring(L, ZenFulcrum.EmbeddedBrowser.Browser.LocalUrlPrefix);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UIHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.IBrowserUI ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).UIHandler;
			// The handler is pushed as an object reference, so Lua and C# share the same handler
			// instance.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnableRendering(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).EnableRendering;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableRendering on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EnableInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).EnableInput;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableInput on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CookieManager(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.CookieManager ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).CookieManager;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CookieManager on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Texture2D ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).Texture;
			// PushSealed is used for the sealed Texture2D type, and the Lua value refers to the
			// browser's own texture.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).IsReady;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReady on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Url(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).Url;
			// The URL is pushed as a Lua string. A null URL reaches Lua as nil.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Url on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanGoBack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).CanGoBack;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanGoBack on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CanGoForward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).CanGoForward;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CanGoForward on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLoadingRaw(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).IsLoadingRaw;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoadingRaw on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsLoaded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).IsLoaded;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoaded on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Vector2 ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).Size;
			// The Vector2 is pushed by value, so Lua gets a snapshot of the size at the moment of
			// reading.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Size on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Zoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((ZenFulcrum.EmbeddedBrowser.Browser)o).Zoom;
			// The float widens to a Lua number without loss. For example a zoom of 1.5 reads back
			// as exactly 1.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Zoom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onConsoleMessage(IntPtr L)
	{
		// The event itself is never read, because C# events cannot be read from outside their
		// type. Instead a fresh handle typed with the event's delegate signature is pushed, which
		// Lua's + or - turns into an add or remove request for the setter. No try is needed
		// because nothing here can fail on bad input.
		ToLua.Push(L, new EventObject(typeof(System.Action<System.String,System.String>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_afterResize(IntPtr L)
	{
		// The handle's delegate type must match the event's type exactly, because the setter casts
		// the handle's function to this type.
		ToLua.Push(L, new EventObject(typeof(System.Action<UnityEngine.Texture2D>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onLoad(IntPtr L)
	{
		// The same handle shape is used for onLoad, onFetchError and onCertError, because all
		// three take a single JSONNode.
		ToLua.Push(L, new EventObject(typeof(System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onFetchError(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onCertError(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSadTab(IntPtr L)
	{
		// Parameterless events such as onSadTab use a plain System.Action handle.
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onTextureUpdated(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onNavStateChange(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDownloadStatus(IntPtr L)
	{
		// Download status events carry an int and a JSONNode, which is the same signature as the
		// onDownloadStarted field but exposed as an event.
		ToLua.Push(L, new EventObject(typeof(System.Action<int,ZenFulcrum.EmbeddedBrowser.JSONNode>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onNodeFocus(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action<System.String,System.Boolean,System.String>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onBrowserFocus(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action<System.Boolean,System.Boolean>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onAnyBrowserCreated(IntPtr L)
	{
		// This handle is for a static event. It is created the same way, and only the matching
		// setter treats it differently.
		ToLua.Push(L, new EventObject(typeof(System.Action<ZenFulcrum.EmbeddedBrowser.Browser>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onAnyBrowserDestroyed(IntPtr L)
	{
		ToLua.Push(L, new EventObject(typeof(System.Action<ZenFulcrum.EmbeddedBrowser.Browser>)));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_generateMipmap(IntPtr L)
	{
		// o is declared before the try so the catch can report a nil receiver with the
		// field-specific message, the same pattern as the getters.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The receiver is cast without a type check. A nil slot 1 leaves obj null, and the
			// assignment below throws into the catch.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// The new value comes from slot 2. Lua's assignment passes the receiver first and the
			// value second.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.generateMipmap = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index generateMipmap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// StackTraits checks and converts the Lua value in slot 2 into a Color32 struct before
			// it is stored.
			UnityEngine.Color32 arg0 = StackTraits<UnityEngine.Color32>.Check(L, 2);
			obj.baseColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allowContextMenuOn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Only a bound ContextMenuOrigin value is accepted, and plain numbers fail the type
			// check.
			ZenFulcrum.EmbeddedBrowser.BrowserNative.ContextMenuOrigin arg0 = (ZenFulcrum.EmbeddedBrowser.BrowserNative.ContextMenuOrigin)ToLua.CheckObject(L, 2, typeof(ZenFulcrum.EmbeddedBrowser.BrowserNative.ContextMenuOrigin));
			obj.allowContextMenuOn = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowContextMenuOn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDownloadStarted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Assigning replaces the whole delegate rather than adding to it, unlike the event
			// setters below. Any handler set earlier is dropped.
			System.Action<int,ZenFulcrum.EmbeddedBrowser.JSONNode> arg0 = (System.Action<int,ZenFulcrum.EmbeddedBrowser.JSONNode>)ToLua.CheckDelegate<System.Action<int,ZenFulcrum.EmbeddedBrowser.JSONNode>>(L, 2);
			// The Lua function is wrapped in a delegate that keeps a reference to it while the
			// field holds it.
			obj.onDownloadStarted = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDownloadStarted on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UIHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// Slot 2 must be a managed object implementing IBrowserUI.
			ZenFulcrum.EmbeddedBrowser.IBrowserUI arg0 = (ZenFulcrum.EmbeddedBrowser.IBrowserUI)ToLua.CheckObject<ZenFulcrum.EmbeddedBrowser.IBrowserUI>(L, 2);
			obj.UIHandler = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UIHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnableRendering(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableRendering = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableRendering on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EnableInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableInput = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableInput on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Url(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// CheckString rejects nil, so the URL cannot be cleared by assigning nil from Lua.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Url = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Url on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Zoom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)o;
			// The value is narrowed from double to float before being stored, the same as for
			// QueuePageReplacer.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Zoom = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Zoom on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onConsoleMessage(IntPtr L)
	{
		try
		{
			// This setter has no outer o variable, so errors go through the plain exception path
			// without the nil-index message.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			// A userdata in slot 2 is taken to be the EventObject produced by the getter's handle.
			// A plain Lua function or any other non-userdata falls through to the error branch.
			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				// Raised when Lua tries to assign a function straight to the event, such as
				// obj.onConsoleMessage = fn, which C# events do not allow.
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onConsoleMessage' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			// Add subscribes the wrapped delegate. An operation that is neither Add nor Sub leaves
			// the event untouched and still returns normally.
			if (op.op == EventOp.Add)
			{
				System.Action<System.String,System.String> ev = (System.Action<System.String,System.String>)op.func;
				obj.onConsoleMessage += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				// Removal works only if op.func equals a delegate added earlier. Otherwise -=
				// leaves the subscriber list unchanged.
				System.Action<System.String,System.String> ev = (System.Action<System.String,System.String>)op.func;
				obj.onConsoleMessage -= ev;
			}

			// Nothing is pushed, because assignment in Lua expects no result.
			return 0;
		}
		catch(Exception e)
		{
			// Casting failures, such as an EventObject of the wrong delegate type, are reported
			// here as Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_afterResize(IntPtr L)
	{
		try
		{
			// Follows the same add and remove protocol as onConsoleMessage, with a
			// Texture2D-taking delegate.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.afterResize' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				// The cast fails if the handle was built for a different signature, which is why
				// each getter records the exact delegate type.
				System.Action<UnityEngine.Texture2D> ev = (System.Action<UnityEngine.Texture2D>)op.func;
				obj.afterResize += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<UnityEngine.Texture2D> ev = (System.Action<UnityEngine.Texture2D>)op.func;
				obj.afterResize -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onLoad(IntPtr L)
	{
		try
		{
			// Same protocol, with a JSONNode handler. onFetchError and onCertError below follow it
			// with the same signature.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onLoad' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)op.func;
				obj.onLoad += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)op.func;
				obj.onLoad -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onFetchError(IntPtr L)
	{
		try
		{
			// Instance event setter: the receiver in slot 1 is type-checked before slot 2 is
			// examined.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onFetchError' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)op.func;
				obj.onFetchError += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)op.func;
				obj.onFetchError -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onCertError(IntPtr L)
	{
		try
		{
			// Same add and remove handling, applied to the certificate-error event.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onCertError' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)op.func;
				obj.onCertError += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>)op.func;
				obj.onCertError -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSadTab(IntPtr L)
	{
		try
		{
			// The parameterless event uses System.Action for both the add and the remove casts.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onSadTab' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				obj.onSadTab += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.onSadTab -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onTextureUpdated(IntPtr L)
	{
		try
		{
			// Same protocol as onSadTab, with a parameterless handler.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onTextureUpdated' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				obj.onTextureUpdated += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.onTextureUpdated -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onNavStateChange(IntPtr L)
	{
		try
		{
			// Same protocol, with a parameterless navigation-state handler.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onNavStateChange' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action ev = (System.Action)op.func;
				obj.onNavStateChange += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action ev = (System.Action)op.func;
				obj.onNavStateChange -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDownloadStatus(IntPtr L)
	{
		try
		{
			// The handler takes an int and a JSONNode, matching the handle pushed by
			// get_onDownloadStatus.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onDownloadStatus' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action<int,ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (System.Action<int,ZenFulcrum.EmbeddedBrowser.JSONNode>)op.func;
				obj.onDownloadStatus += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<int,ZenFulcrum.EmbeddedBrowser.JSONNode> ev = (System.Action<int,ZenFulcrum.EmbeddedBrowser.JSONNode>)op.func;
				obj.onDownloadStatus -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onNodeFocus(IntPtr L)
	{
		try
		{
			// The handler takes a string, a bool and a string, in the order given by the delegate
			// type.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onNodeFocus' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action<System.String,System.Boolean,System.String> ev = (System.Action<System.String,System.Boolean,System.String>)op.func;
				obj.onNodeFocus += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<System.String,System.Boolean,System.String> ev = (System.Action<System.String,System.Boolean,System.String>)op.func;
				obj.onNodeFocus -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onBrowserFocus(IntPtr L)
	{
		try
		{
			// The handler takes two booleans.
			ZenFulcrum.EmbeddedBrowser.Browser obj = (ZenFulcrum.EmbeddedBrowser.Browser)ToLua.CheckObject(L, 1, typeof(ZenFulcrum.EmbeddedBrowser.Browser));
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onBrowserFocus' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action<System.Boolean,System.Boolean> ev = (System.Action<System.Boolean,System.Boolean>)op.func;
				obj.onBrowserFocus += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<System.Boolean,System.Boolean> ev = (System.Action<System.Boolean,System.Boolean>)op.func;
				obj.onBrowserFocus -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onAnyBrowserCreated(IntPtr L)
	{
		try
		{
			// Static event: slot 1 is never read, and the subscription applies to the Browser type
			// as a whole, so it outlives any single instance that was used to reach it.
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onAnyBrowserCreated' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.Browser> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.Browser>)op.func;
				// Subscribers stay attached until they are removed with -=. Each handler added
				// from Lua keeps its Lua function reachable for that long.
				ZenFulcrum.EmbeddedBrowser.Browser.onAnyBrowserCreated += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.Browser> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.Browser>)op.func;
				ZenFulcrum.EmbeddedBrowser.Browser.onAnyBrowserCreated -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onAnyBrowserDestroyed(IntPtr L)
	{
		try
		{
			EventObject op;

			if (LuaDLL.lua_isuserdata(L, 2) != 0)
			{
				op = (EventObject)ToLua.ToObject(L, 2);
			}
			else
			{
				return LuaDLL.luaL_throw(L, "The event 'ZenFulcrum.EmbeddedBrowser.Browser.onAnyBrowserDestroyed' can only appear on the left hand side of += or -= when used outside of the type 'ZenFulcrum.EmbeddedBrowser.Browser'");
			}

			if (op.op == EventOp.Add)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.Browser> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.Browser>)op.func;
				// Same static protocol as onAnyBrowserCreated, applied to the destruction event.
				ZenFulcrum.EmbeddedBrowser.Browser.onAnyBrowserDestroyed += ev;
			}
			else if (op.op == EventOp.Sub)
			{
				System.Action<ZenFulcrum.EmbeddedBrowser.Browser> ev = (System.Action<ZenFulcrum.EmbeddedBrowser.Browser>)op.func;
				ZenFulcrum.EmbeddedBrowser.Browser.onAnyBrowserDestroyed -= ev;
			}

			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ZenFulcrum_EmbeddedBrowser_Browser_JSCallback(IntPtr L)
	{
		try
		{
			// The slot count decides whether a self table accompanies the function.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function. Anything else raises an error before any delegate is
			// built.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// With a single argument the delegate calls the function on its own, with no self
				// value bound.
				System.Delegate o = DelegateTraits<ZenFulcrum.EmbeddedBrowser.Browser.JSCallback>.Create(arg0);
				ToLua.Push(L, o);
			}
			else
			{
				// Any count other than 1 takes this branch, so slot 2 must be a table. Extra slots
				// beyond 2 are ignored.
				LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
				// The table is bound as the self value, so the delegate can call a Lua method as
				// table:method and not just a free function.
				System.Delegate o = DelegateTraits<ZenFulcrum.EmbeddedBrowser.Browser.JSCallback>.Create(arg0, arg1);
				ToLua.Push(L, o);
			}

			// Exactly one value, the new delegate, is returned to Lua, ready to pass to
			// RegisterFunction.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
