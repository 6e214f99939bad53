/// <summary>
/// Exposes EffectTextHudView to Lua through ToLua. Register declares the type as a MonoBehaviour
/// subclass and binds two methods, an equality metamethod, a string conversion and a set of fields
/// to the static callbacks below. Each callback gets the raw Lua state, reads self from stack slot
/// 1 and any arguments from the following slots, forwards them to the component, and returns how
/// many values it pushed. Any exception thrown along the way is caught and handed to ToLua's
/// exception helper, which turns it into a Lua error. Only isVisible is registered read-only; every
/// other field has both a getter and a setter.
/// </summary>
public class EffectTextHudViewWrap
{
	/// <summary>
	/// Runs once per Lua state. BeginClass opens the class table with MonoBehaviour as its Lua
	/// base, and every RegFunction and RegVar call before EndClass adds an entry to that table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(EffectTextHudView), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(Add));
		L.RegFunction("AddDefault", new LuaInterface.LuaCSFunction(AddDefault));
		// __eq routes Lua's == for this type to op_Equality below, and __tostring reuses ToLua's
		// shared string helper instead of a callback in this class.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading the field from Lua runs get_* and
		// assigning it runs set_*.
		L.RegVar("alphaCurve", new LuaInterface.LuaCSFunction(get_alphaCurve), new LuaInterface.LuaCSFunction(set_alphaCurve));
		L.RegVar("applyGradient", new LuaInterface.LuaCSFunction(get_applyGradient), new LuaInterface.LuaCSFunction(set_applyGradient));
		L.RegVar("CurveSwitch", new LuaInterface.LuaCSFunction(get_CurveSwitch), new LuaInterface.LuaCSFunction(set_CurveSwitch));
		L.RegVar("effect", new LuaInterface.LuaCSFunction(get_effect), new LuaInterface.LuaCSFunction(set_effect));
		L.RegVar("effectColor", new LuaInterface.LuaCSFunction(get_effectColor), new LuaInterface.LuaCSFunction(set_effectColor));
		L.RegVar("fontSize", new LuaInterface.LuaCSFunction(get_fontSize), new LuaInterface.LuaCSFunction(set_fontSize));
		L.RegVar("fontStyle", new LuaInterface.LuaCSFunction(get_fontStyle), new LuaInterface.LuaCSFunction(set_fontStyle));
		L.RegVar("gradienBottom", new LuaInterface.LuaCSFunction(get_gradienBottom), new LuaInterface.LuaCSFunction(set_gradienBottom));
		L.RegVar("gradientTop", new LuaInterface.LuaCSFunction(get_gradientTop), new LuaInterface.LuaCSFunction(set_gradientTop));
		L.RegVar("hudTextDepth", new LuaInterface.LuaCSFunction(get_hudTextDepth), new LuaInterface.LuaCSFunction(set_hudTextDepth));
		L.RegVar("maxTextCount", new LuaInterface.LuaCSFunction(get_maxTextCount), new LuaInterface.LuaCSFunction(set_maxTextCount));
		L.RegVar("offsetCurve", new LuaInterface.LuaCSFunction(get_offsetCurve), new LuaInterface.LuaCSFunction(set_offsetCurve));
		L.RegVar("Prefabs", new LuaInterface.LuaCSFunction(get_Prefabs), new LuaInterface.LuaCSFunction(set_Prefabs));
		L.RegVar("scaleCurve", new LuaInterface.LuaCSFunction(get_scaleCurve), new LuaInterface.LuaCSFunction(set_scaleCurve));
		L.RegVar("spacing", new LuaInterface.LuaCSFunction(get_spacing), new LuaInterface.LuaCSFunction(set_spacing));
		L.RegVar("trueTypeFont", new LuaInterface.LuaCSFunction(get_trueTypeFont), new LuaInterface.LuaCSFunction(set_trueTypeFont));
		// The setter is null, so Lua can read isVisible but has no bound way to assign it.
		L.RegVar("isVisible", new LuaInterface.LuaCSFunction(get_isVisible), null);
		L.EndClass();
	}

	/// <summary>
	/// Backs obj:Add(...) from Lua with eight arguments after self. CheckArgsCount(L, 9) includes
	/// self in the count, so a call with any other number of arguments fails before any slot is
	/// read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 9);
			EffectTextHudView obj = (EffectTextHudView)LuaInterface.ToLua.CheckObject<EffectTextHudView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			// Slots 4, 6, 8 and 9 go through ToLua's struct converters for Color, Vector3 and
			// Vector2.
			UnityEngine.Color arg2 = LuaInterface.ToLua.ToColor(L, 4);
			// Slot 5 must be a Lua number. It arrives as a double and is narrowed to float.
			float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			UnityEngine.Vector3 arg4 = LuaInterface.ToLua.ToVector3(L, 6);
			// Slot 7 must hold a wrapped Transform, otherwise CheckObject raises a Lua error.
			UnityEngine.Transform arg5 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 7);
			UnityEngine.Vector2 arg6 = LuaInterface.ToLua.ToVector2(L, 8);
			UnityEngine.Vector2 arg7 = LuaInterface.ToLua.ToVector2(L, 9);
			// The arguments are passed in slot order: two strings, a color, a number, a position,
			// a transform and two 2D vectors.
			obj.Add(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch(System.Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, and its return value goes
			// straight back to the native caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same as Add but without the second string. That leaves seven arguments plus self, hence the
	/// count of 8, and every later slot moves down by one compared with Add.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddDefault(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 8);
			EffectTextHudView obj = (EffectTextHudView)LuaInterface.ToLua.CheckObject<EffectTextHudView>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Color arg1 = LuaInterface.ToLua.ToColor(L, 3);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
			UnityEngine.Transform arg4 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 6);
			UnityEngine.Vector2 arg5 = LuaInterface.ToLua.ToVector2(L, 7);
			UnityEngine.Vector2 arg6 = LuaInterface.ToLua.ToVector2(L, 8);
			// The forwarded order is text, color, number, position, transform and two 2D vectors,
			// matching slots 2 through 8.
			obj.AddDefault(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for this type. Both slots are read with ToObject and cast to
	/// UnityEngine.Object, so Unity's overloaded equality applies. For example, a component whose
	/// object was destroyed compares equal to nil and pushes true.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean is pushed, so the callback returns 1.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// All getters share one shape. o is declared outside the try so the catch can pass the
	/// receiver, possibly null, to toluaL_exception along with a nil-index message naming the
	/// field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_alphaCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject returns slot 1 without a type check. A receiver of another type makes the
			// cast on the next line throw, and a null receiver throws when the field is read. Both
			// cases end in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimationCurve ret = ((EffectTextHudView)o).alphaCurve;
			// AnimationCurve is a class and is pushed with PushObject, ToLua's generic push for
			// reference objects.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaCurve on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_applyGradient(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((EffectTextHudView)o).applyGradient;
			// The bool goes onto the Lua stack directly as a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index applyGradient on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurveSwitch(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((EffectTextHudView)o).CurveSwitch;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurveSwitch on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_effect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILabel.Effect ret = ((EffectTextHudView)o).effect;
			// The UILabel.Effect value goes through ToLua's generic Push overload.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_effectColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((EffectTextHudView)o).effectColor;
			// Color is a struct, so Lua gets a value. Changing it on the Lua side does not reach
			// the component unless the effectColor setter is called.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectColor on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fontSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((EffectTextHudView)o).fontSize;
			// The int is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fontSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fontStyle(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.FontStyle ret = ((EffectTextHudView)o).fontStyle;
			// FontStyle goes through the same generic Push as effect.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fontStyle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gradienBottom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((EffectTextHudView)o).gradienBottom;
			// Pushed as a Color value in the same way as effectColor, so changes need the setter
			// to take effect.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gradienBottom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gradientTop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Color ret = ((EffectTextHudView)o).gradientTop;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientTop on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hudTextDepth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((EffectTextHudView)o).hudTextDepth;
			// The depth is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hudTextDepth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxTextCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((EffectTextHudView)o).maxTextCount;
			// The limit is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTextCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_offsetCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimationCurve ret = ((EffectTextHudView)o).offsetCurve;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetCurve on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Prefabs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.GameObject[] ret = ((EffectTextHudView)o).Prefabs;
			// The GameObject array is pushed as a single object through the array overload of
			// Push.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Prefabs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_scaleCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimationCurve ret = ((EffectTextHudView)o).scaleCurve;
			// Pushed through PushObject like the other curves.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleCurve on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_spacing(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((EffectTextHudView)o).spacing;
			// The float is widened to a Lua number, so no precision is lost on the way out.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spacing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_trueTypeFont(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Font ret = ((EffectTextHudView)o).trueTypeFont;
			// UnityEngine.Font is a sealed class, so it uses ToLua's PushSealed variant.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index trueTypeFont on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isVisible(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// This getter is the only Lua binding isVisible has, since no setter is registered.
			bool ret = ((EffectTextHudView)o).isVisible;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isVisible on a nil value");
		}
	}

	/// <summary>
	/// All setters share one shape. Slot 1 is the receiver and slot 2 the new value. Nothing is
	/// pushed back, so each returns 0. Any failure while reading, casting or assigning becomes a
	/// Lua error that names the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_alphaCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// CheckObject<AnimationCurve> rejects a slot-2 value of another type with a Lua error,
			// before the field is changed.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.alphaCurve = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaCurve on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_applyGradient(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// Slot 2 is checked as a Lua boolean before the assignment.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.applyGradient = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index applyGradient on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurveSwitch(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// Checked as a boolean in the same way as applyGradient.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.CurveSwitch = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurveSwitch on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_effect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// The non-generic CheckObject overload takes the target type and returns an object,
			// which is then cast to UILabel.Effect.
			UILabel.Effect arg0 = (UILabel.Effect)LuaInterface.ToLua.CheckObject(L, 2, typeof(UILabel.Effect));
			obj.effect = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_effectColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// The color in slot 2 is read with ToColor, the same converter Add and AddDefault use.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.effectColor = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectColor on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fontSize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// luaL_checknumber gives a double, and the cast truncates toward zero. For example,
			// 12.7 sets fontSize to 12 and -3.9 sets it to -3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fontSize = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fontSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fontStyle(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// Uses the non-generic CheckObject with the FontStyle type, then casts the result.
			UnityEngine.FontStyle arg0 = (UnityEngine.FontStyle)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.FontStyle));
			obj.fontStyle = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fontStyle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_gradienBottom(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// Read with ToColor like effectColor.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.gradienBottom = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gradienBottom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_gradientTop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// Read with ToColor like effectColor.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.gradientTop = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientTop on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hudTextDepth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// The same truncation applies, so a depth of 2.5 is stored as 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.hudTextDepth = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hudTextDepth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxTextCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// The same truncation applies. No range check happens here, so 0 or a negative count
			// reaches the component unchanged.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxTextCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTextCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_offsetCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// Checked as an AnimationCurve like alphaCurve.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.offsetCurve = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetCurve on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Prefabs(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// CheckObjectArray<GameObject> reads slot 2 as a GameObject array. The assignment
			// replaces the component's Prefabs field with it and does not merge the two.
			UnityEngine.GameObject[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.Prefabs = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Prefabs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_scaleCurve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// Checked as an AnimationCurve like the other curve setters.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.scaleCurve = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleCurve on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_spacing(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// The Lua double is narrowed to float, so a value with more precision than float holds
			// is rounded.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.spacing = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spacing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_trueTypeFont(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			EffectTextHudView obj = (EffectTextHudView)o;
			// The value must be a Font. The non-generic CheckObject is given that type and its
			// result is cast.
			UnityEngine.Font arg0 = (UnityEngine.Font)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Font));
			obj.trueTypeFont = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index trueTypeFont on a nil value");
		}
	}
}
