/// <summary>
/// Exposes AnimatorUtils and AppBehaviour to Lua through the ToLua binding layer. Each Register
/// call opens a class table for a C# type and its parent, adds named functions and field accessors,
/// then closes it, so Register must run on a LuaState before scripts can reach these names. Every
/// callback reads and type-checks its arguments from the Lua stack through the raw state pointer,
/// forwards them to the C# member, pushes any result, and returns how many values it left for Lua.
/// Exceptions are caught inside each callback and converted by toluaL_exception rather than
/// escaping into native Lua code.
/// </summary>
public class AnimatorUtilsWrap {
	public static void Register(LuaInterface.LuaState L) {
		// BeginClass and the EndClass call below bracket the registrations, so every RegFunction
		// between them lands on the AnimatorUtils table, with System.Object as its parent.
		L.BeginClass(typeof(AnimatorUtils), typeof(System.Object));
		L.RegFunction("SetAnimatorOverrideController", SetAnimatorOverrideController);
		// Lua builds instances through "New", which routes to the argument-count check in
		// _CreateAnimatorUtils.
		L.RegFunction("New", _CreateAnimatorUtils);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a LuaCSFunction callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateAnimatorUtils(System.IntPtr L) {
		try {
			// lua_gettop gives the number of arguments on the stack: AnimatorUtils.New() yields 0
			// and takes the constructor branch, while New(5) yields 1 and raises a Lua error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				AnimatorUtils obj = new AnimatorUtils();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one value, the new object, was pushed.
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AnimatorUtils.New");
			}
		}
		catch(System.Exception e) {
			// Turns the C# exception into a Lua error so the script sees a failure instead of the
			// callback unwinding through native frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetAnimatorOverrideController(System.IntPtr L) {
		try {
		
		
			// Any call with other than one argument is rejected before the Animator is read.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Stack index 1 must hold an Animator; anything else raises an error here, before
			// AnimatorUtils is called.
			UnityEngine.Animator arg0 = (UnityEngine.Animator)LuaInterface.ToLua.CheckObject<UnityEngine.Animator>(L, 1);
			UnityEngine.AnimatorOverrideController o = AnimatorUtils.SetAnimatorOverrideController(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
public class AppBehaviourWrap {
	public static void Register(LuaInterface.LuaState L) {
		// MonoBehaviour is given as the parent type, so this table is linked to the MonoBehaviour
		// registration instead of standing alone.
		L.BeginClass(typeof(AppBehaviour), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetRenderPipelineAsset", GetRenderPipelineAsset);
		L.RegFunction("SetCoverScene", SetCoverScene);
		L.RegFunction("AddEscapeKeyDownListener", AddEscapeKeyDownListener);
		L.RegFunction("RemoveEscapeKeyDownListener", RemoveEscapeKeyDownListener);
		L.RegFunction("AddQuitAppListener", AddQuitAppListener);
		L.RegFunction("RemoveQuitAppListener", RemoveQuitAppListener);
		L.RegFunction("AddAppFocusListener", AddAppFocusListener);
		L.RegFunction("RemoveAppFocusListener", RemoveAppFocusListener);
		L.RegFunction("AddAppPauseListener", AddAppPauseListener);
		// Lua-facing names match the C# method names letter for letter, so scripts must use
		// exactly this spelling, as with the coroutine functions below.
		L.RegFunction("RemoveAppPauseListenerr", RemoveAppPauseListenerr);
		L.RegFunction("StartCorotuneGlobal", StartCorotuneGlobal);
		L.RegFunction("StopCorotuneGlobal", StopCorotuneGlobal);
		L.RegFunction("BindUpdateAction", BindUpdateAction);
		L.RegFunction("UnbindUpdateAction", UnbindUpdateAction);
		// Binding __eq makes Lua's == on two of these userdata values run op_Equality rather than
		// comparing the raw userdata.
		L.RegFunction("__eq", op_Equality);
		// Each RegVar pairs a getter with a setter under the field's name, so reading and
		// assigning the field from Lua both reach the C# instance.
		L.RegVar("m_CoverGameObject", get_m_CoverGameObject, set_m_CoverGameObject);
		L.RegVar("m_CameraObject", get_m_CameraObject, set_m_CameraObject);
		L.RegVar("m_RenderPipelineAssets", get_m_RenderPipelineAssets, set_m_RenderPipelineAssets);
		// Passing null as the setter leaves Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetRenderPipelineAsset(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so 2.7 becomes
			// 2 and -1.5 becomes -1 before the lookup.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			UnityEngine.Rendering.RenderPipelineAsset o = AppBehaviour.GetRenderPipelineAsset(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetCoverScene(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean requires a real boolean at index 1 and raises an error for other
			// types.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			AppBehaviour.SetCoverScene(arg0);
			// Returning 0 means nothing was pushed, so the Lua call returns no values.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddEscapeKeyDownListener(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckDelegate converts the Lua function at index 1 into a System.Action, and
			// AppBehaviour receives that delegate.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
			AppBehaviour.AddEscapeKeyDownListener(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveEscapeKeyDownListener(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
			AppBehaviour.RemoveEscapeKeyDownListener(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddQuitAppListener(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
			AppBehaviour.AddQuitAppListener(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveQuitAppListener(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
			AppBehaviour.RemoveQuitAppListener(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddAppFocusListener(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The listener is built as Action<bool>, so the Lua function is invoked with one
			// boolean argument.
			System.Action<bool> arg0 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 1);
			AppBehaviour.AddAppFocusListener(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAppFocusListener(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Action<bool> arg0 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 1);
			AppBehaviour.RemoveAppFocusListener(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddAppPauseListener(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Action<bool> arg0 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 1);
			AppBehaviour.AddAppPauseListener(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAppPauseListenerr(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Action<bool> arg0 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 1);
			AppBehaviour.RemoveAppPauseListenerr(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StartCorotuneGlobal(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckIter turns the Lua argument into an IEnumerator that AppBehaviour can run as a
			// coroutine.
			System.Collections.IEnumerator arg0 = LuaInterface.ToLua.CheckIter(L, 1);
			UnityEngine.Coroutine o = AppBehaviour.StartCorotuneGlobal(arg0);
			// The returned Coroutine handle is pushed so Lua can keep it and later pass it back to
			// StopCorotuneGlobal.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopCorotuneGlobal(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Reads the handle back with a type check, so passing anything other than a Coroutine
			// fails with a Lua error.
			UnityEngine.Coroutine arg0 = (UnityEngine.Coroutine)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Coroutine));
			AppBehaviour.StopCorotuneGlobal(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BindUpdateAction(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
			AppBehaviour.BindUpdateAction(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnbindUpdateAction(System.IntPtr L) {
		try {
		
		
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 1);
			AppBehaviour.UnbindUpdateAction(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L) {
		try {
		
		
			// __eq always receives exactly two operands, the left and right sides of the
			// comparison.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are read without a type check and cast to UnityEngine.Object, so the
			// comparison uses Unity's own == operator; an operand of another type makes the cast
			// throw, and the catch reports it.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_CoverGameObject(System.IntPtr L) {
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message.
		object o = null;

		try {
			// For field access, stack index 1 holds the instance the field is read from.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil self makes o null, so the field read throws and the catch reports the "attempt
			// to index" message.
			AppBehaviour obj = (AppBehaviour)o;
			UnityEngine.GameObject ret = obj.m_CoverGameObject;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CoverGameObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_CameraObject(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AppBehaviour obj = (AppBehaviour)o;
			UnityEngine.GameObject ret = obj.m_CameraObject;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CameraObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_RenderPipelineAssets(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AppBehaviour obj = (AppBehaviour)o;
			UnityEngine.Rendering.RenderPipelineAsset[] ret = obj.m_RenderPipelineAssets;
			// The whole array is pushed as a single value, so Lua receives one result rather than
			// one value per element.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RenderPipelineAssets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L) {
		try {
			// Instance is static, so no self argument is read from the stack.
			LuaInterface.ToLua.Push(L, AppBehaviour.Instance);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_CoverGameObject(System.IntPtr L) {
        object o = null;

        try {
	        o = LuaInterface.ToLua.ToObject(L, 1);
			AppBehaviour obj = (AppBehaviour)o;
			// A setter call places the instance at index 1 and the new value at index 2; a value
			// that is not a GameObject is rejected before assignment.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_CoverGameObject = arg0;
			return 0;
		}
        catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CoverGameObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_CameraObject(System.IntPtr L) {
        object o = null;

        try {
	        o = LuaInterface.ToLua.ToObject(L, 1);
			AppBehaviour obj = (AppBehaviour)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.m_CameraObject = arg0;
			return 0;
		}
        catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_CameraObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_RenderPipelineAssets(System.IntPtr L) {
        object o = null;

        try {
	        o = LuaInterface.ToLua.ToObject(L, 1);
			AppBehaviour obj = (AppBehaviour)o;
			// CheckObjectArray converts the Lua value at index 2 into a RenderPipelineAsset array,
			// raising an error if it cannot.
			UnityEngine.Rendering.RenderPipelineAsset[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Rendering.RenderPipelineAsset>(L, 2);
			// The field is replaced with the newly built array, and the previous array is no
			// longer referenced by this instance.
			obj.m_RenderPipelineAssets = arg0;
			return 0;
		}
        catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index m_RenderPipelineAssets on a nil value");
		}
	}
}
