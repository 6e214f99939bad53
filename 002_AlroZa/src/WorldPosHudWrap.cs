/// <summary>
/// Exposes WorldPosHud to Lua through ToLua. Register declares the Lua class with MonoBehaviour as
/// its base, binds the Add method and the equality and tostring metamethods, and pairs each exposed
/// field with a getter and a setter callback. Every callback reads the receiver from stack slot 1
/// and converts any argument from slot 2 onward with the ToLua helper matching its CLR type. It
/// returns how many values it pushed. A nil or wrong-typed receiver, or a bad argument, is turned
/// into a Lua error by toluaL_exception, with a message naming the field involved.
/// </summary>
public class WorldPosHudWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WorldPosHud), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(Add));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar ties a Lua field name to a getter and setter callback, so reading
		// hud.trueTypeFont in Lua runs get_trueTypeFont and assigning it runs set_trueTypeFont.
		L.RegVar("trueTypeFont", new LuaInterface.LuaCSFunction(get_trueTypeFont), new LuaInterface.LuaCSFunction(set_trueTypeFont));
		L.RegVar("fontSize", new LuaInterface.LuaCSFunction(get_fontSize), new LuaInterface.LuaCSFunction(set_fontSize));
		L.RegVar("fontStyle", new LuaInterface.LuaCSFunction(get_fontStyle), new LuaInterface.LuaCSFunction(set_fontStyle));
		L.RegVar("applyGradient", new LuaInterface.LuaCSFunction(get_applyGradient), new LuaInterface.LuaCSFunction(set_applyGradient));
		L.RegVar("gradientTop", new LuaInterface.LuaCSFunction(get_gradientTop), new LuaInterface.LuaCSFunction(set_gradientTop));
		L.RegVar("gradienBottom", new LuaInterface.LuaCSFunction(get_gradienBottom), new LuaInterface.LuaCSFunction(set_gradienBottom));
		L.RegVar("effect", new LuaInterface.LuaCSFunction(get_effect), new LuaInterface.LuaCSFunction(set_effect));
		L.RegVar("effectColor", new LuaInterface.LuaCSFunction(get_effectColor), new LuaInterface.LuaCSFunction(set_effectColor));
		L.RegVar("offsetCurve", new LuaInterface.LuaCSFunction(get_offsetCurve), new LuaInterface.LuaCSFunction(set_offsetCurve));
		L.RegVar("alphaCurve", new LuaInterface.LuaCSFunction(get_alphaCurve), new LuaInterface.LuaCSFunction(set_alphaCurve));
		L.RegVar("scaleCurve", new LuaInterface.LuaCSFunction(get_scaleCurve), new LuaInterface.LuaCSFunction(set_scaleCurve));
		L.RegVar("maxTextCount", new LuaInterface.LuaCSFunction(get_maxTextCount), new LuaInterface.LuaCSFunction(set_maxTextCount));
		L.RegVar("hudTextDepth", new LuaInterface.LuaCSFunction(get_hudTextDepth), new LuaInterface.LuaCSFunction(set_hudTextDepth));
		L.RegVar("spacing", new LuaInterface.LuaCSFunction(get_spacing), new LuaInterface.LuaCSFunction(set_spacing));
		// isVisible is registered with a null setter, so Lua can read it but this binding offers
		// no way to assign it.
		L.RegVar("isVisible", new LuaInterface.LuaCSFunction(get_isVisible), null);
		L.RegVar("ambigiousFont", new LuaInterface.LuaCSFunction(get_ambigiousFont), new LuaInterface.LuaCSFunction(set_ambigiousFont));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		try
		{
			// Eight slots: the WorldPosHud receiver followed by the seven values Add takes, in the
			// same order as its parameters.
			LuaInterface.ToLua.CheckArgsCount(L, 8);
			WorldPosHud obj = (WorldPosHud)LuaInterface.ToLua.CheckObject<WorldPosHud>(L, 1);
			// Slot 2 is read with ToVarObject rather than a typed check, so whatever Lua value
			// sits there is passed on as a plain System.Object.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			UnityEngine.Color arg1 = LuaInterface.ToLua.ToColor(L, 3);
			// The double from Lua is narrowed to float, so digits beyond single precision are
			// dropped.
			System.Single arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
			// The Transform is the only argument after the receiver that goes through CheckObject.
			// The colour and vectors in slots 3, 5, 7 and 8 are read with the To* conversion
			// helpers.
			UnityEngine.Transform arg4 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 6);
			UnityEngine.Vector2 arg5 = LuaInterface.ToLua.ToVector2(L, 7);
			UnityEngine.Vector2 arg6 = LuaInterface.ToLua.ToVector2(L, 8);
			// Add returns nothing to Lua, so the callback reports 0 results.
			obj.Add(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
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
			// Like WorldFog's equality, both sides are fetched untyped so nil is allowed.
			// Comparing them as UnityEngine.Object makes a destroyed HUD equal to nil.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj == arg0;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_trueTypeFont(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever receiver was read to
		// toluaL_exception. It is still null when slot 1 held nil.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A null receiver makes the field access throw NullReferenceException, and a receiver
			// of another type makes the cast throw InvalidCastException. Both end in the catch
			// below.
			UnityEngine.Font result = ((WorldPosHud)o).trueTypeFont;
			// The Font is pushed with PushSealed, while the curves below use PushObject and the
			// colours and enums use Push. Each getter picks the push helper that matches its
			// field's type.
			LuaInterface.ToLua.PushSealed(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index trueTypeFont on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_fontSize(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Int32 result = ((WorldPosHud)o).fontSize;
			// The int field goes back to Lua as an integer through lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (System.Exception e)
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
			UnityEngine.FontStyle result = ((WorldPosHud)o).fontStyle;
			// FontStyle is an enum and is pushed through the generic Push overload rather than as
			// a raw number.
			LuaInterface.ToLua.Push(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fontStyle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_applyGradient(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Boolean result = ((WorldPosHud)o).applyGradient;
			// The bool field becomes a Lua boolean, not a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index applyGradient on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gradientTop(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Color result = ((WorldPosHud)o).gradientTop;
			// The Color struct is pushed through ToLua's Color overload of Push.
			LuaInterface.ToLua.Push(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientTop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gradienBottom(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Color result = ((WorldPosHud)o).gradienBottom;
			LuaInterface.ToLua.Push(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gradienBottom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_effect(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// UILabel.Effect is an enum nested in UILabel and goes through the same generic Push
			// as FontStyle.
			UILabel.Effect result = ((WorldPosHud)o).effect;
			LuaInterface.ToLua.Push(L, result);
			return 1;
		}
		catch (System.Exception e)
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
			UnityEngine.Color result = ((WorldPosHud)o).effectColor;
			LuaInterface.ToLua.Push(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_offsetCurve(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimationCurve result = ((WorldPosHud)o).offsetCurve;
			// AnimationCurve is pushed with PushObject. The setters read it back with CheckObject
			// of the same type.
			LuaInterface.ToLua.PushObject(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetCurve on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_alphaCurve(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimationCurve result = ((WorldPosHud)o).alphaCurve;
			LuaInterface.ToLua.PushObject(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaCurve on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_scaleCurve(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.AnimationCurve result = ((WorldPosHud)o).scaleCurve;
			LuaInterface.ToLua.PushObject(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleCurve on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxTextCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Int32 result = ((WorldPosHud)o).maxTextCount;
			// maxTextCount is returned exactly as stored. Any limit it imposes is applied inside
			// WorldPosHud, not here.
			LuaInterface.LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTextCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hudTextDepth(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Int32 result = ((WorldPosHud)o).hudTextDepth;
			// hudTextDepth is pushed as an integer, matching the truncating int cast its setter
			// applies.
			LuaInterface.LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hudTextDepth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_spacing(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			System.Single result = ((WorldPosHud)o).spacing;
			// Widening float to double is exact but shows float rounding in Lua: a stored 0.1f
			// reads back as about 0.100000001490116.
			LuaInterface.LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spacing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isVisible(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A bool like applyGradient, but with no setter registered, so this getter is the only
			// Lua access to it.
			System.Boolean result = ((WorldPosHud)o).isVisible;
			LuaInterface.LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isVisible on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ambigiousFont(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object result = ((WorldPosHud)o).ambigiousFont;
			// ambigiousFont is typed as UnityEngine.Object, so it is pushed through the Object
			// overload whatever its concrete type is.
			LuaInterface.ToLua.Push(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ambigiousFont on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_trueTypeFont(System.IntPtr L)
	{
		object o = null;
		try
		{
			// The receiver is fetched without a type check. A nil receiver yields a null obj, and
			// the assignment below then throws NullReferenceException.
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// The argument is checked before the assignment, so when both the receiver and the
			// argument are bad, the argument error is the one reported.
			UnityEngine.Font arg0 = (UnityEngine.Font)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Font));
			obj.trueTypeFont = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index trueTypeFont on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_fontSize(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// Truncating int cast: a Lua value of 14.8 sets fontSize to 14.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fontSize = arg0;
			return 0;
		}
		catch (System.Exception e)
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
			WorldPosHud obj = (WorldPosHud)o;
			// CheckObject returns a boxed value, and the cast unboxes it to FontStyle. A Lua value
			// of another type fails the check and lands in the catch.
			UnityEngine.FontStyle arg0 = (UnityEngine.FontStyle)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.FontStyle));
			obj.fontStyle = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fontStyle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_applyGradient(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// luaL_checkboolean is used instead of a truthiness test, so the assigned value comes
			// from that check rather than from Lua's nil/false rule.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.applyGradient = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index applyGradient on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_gradientTop(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// ToColor converts the Lua value in slot 2 into a UnityEngine.Color before it is
			// stored.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.gradientTop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientTop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_gradienBottom(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// Same conversion as gradientTop; only the target field differs.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.gradienBottom = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gradienBottom on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_effect(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// Read the same way as fontStyle: a boxed enum from CheckObject, unboxed to
			// UILabel.Effect.
			UILabel.Effect arg0 = (UILabel.Effect)LuaInterface.ToLua.CheckObject(L, 2, typeof(UILabel.Effect));
			obj.effect = arg0;
			return 0;
		}
		catch (System.Exception e)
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
			WorldPosHud obj = (WorldPosHud)o;
			// The effect colour is converted with ToColor, like both gradient colours.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.effectColor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_offsetCurve(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// The curve must pass CheckObject for AnimationCurve before it replaces the field.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.offsetCurve = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetCurve on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_alphaCurve(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// Same check as offsetCurve; a wrong-typed value ends in the catch and leaves
			// alphaCurve unchanged.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.alphaCurve = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alphaCurve on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_scaleCurve(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// Same check again; the assignment runs only after the argument has been accepted.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.scaleCurve = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleCurve on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxTextCount(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// Truncating cast: 5.9 from Lua stores 5, and -0.5 stores 0.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxTextCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxTextCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hudTextDepth(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// hudTextDepth is truncated the same way, so fractional depths from Lua lose their
			// fraction.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.hudTextDepth = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hudTextDepth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_spacing(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// Narrowing to float rounds to the nearest single: 0.1 from Lua is stored as about
			// 0.100000001490116.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.spacing = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spacing on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ambigiousFont(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			WorldPosHud obj = (WorldPosHud)o;
			// Any UnityEngine.Object passes this check, so the field's type alone does not
			// restrict it to fonts.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.CheckObject<UnityEngine.Object>(L, 2);
			obj.ambigiousFont = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ambigiousFont on a nil value");
		}
	}
}
