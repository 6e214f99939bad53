/*
 * Exposes Unity Timeline's TimelineClip to Lua scripts through ToLua. Register runs against a
 * LuaState and opens a class table for TimelineClip. It then binds each method name to a static
 * callback and each property name to a getter and, where one exists, a setter, and finally closes
 * the table. Each callback takes the raw Lua state pointer, reads the clip from stack slot 1 and
 * any argument from slot 2, and forwards to the matching TimelineClip member. The int it returns
 * is how many values it pushed for the Lua caller. A .NET exception is caught and handed to ToLua,
 * so the caller sees it as a Lua error; this class keeps no state of its own.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members: one registration entry point and one callback per exposed method or
/// property accessor.
/// </summary>
public class UnityEngine_Timeline_TimelineClipWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass so it lands in
	/// the TimelineClip table. The string keys are the names Lua code uses, so renaming one here
	/// breaks any script that uses the old name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// System.Object is passed as the base type, so the Lua-side class gets no other wrapped
		// parent type from this call.
		L.BeginClass(typeof(UnityEngine.Timeline.TimelineClip), typeof(System.Object));
		L.RegFunction("EvaluateMixOut", EvaluateMixOut);
		L.RegFunction("EvaluateMixIn", EvaluateMixIn);
		L.RegFunction("ToLocalTime", ToLocalTime);
		L.RegFunction("ToLocalTimeUnbound", ToLocalTimeUnbound);
		L.RegFunction("IsExtrapolatedTime", IsExtrapolatedTime);
		L.RegFunction("IsPreExtrapolatedTime", IsPreExtrapolatedTime);
		L.RegFunction("IsPostExtrapolatedTime", IsPostExtrapolatedTime);
		L.RegFunction("CreateCurves", CreateCurves);
		// ToString is bound as an ordinary method so scripts can call clip:ToString().
		L.RegFunction("ToString", ToString);
		// The __tostring metamethod uses ToLua's shared helper rather than the local ToString
		// callback; it is what Lua's tostring(clip) and print(clip) go through.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the entry read-only from Lua. The four k-prefixed entries read
		// static TimelineClip members, so their getters never look at the stack.
		L.RegVar("kDefaultClipCaps", get_kDefaultClipCaps, null);
		L.RegVar("kDefaultClipDurationInSeconds", get_kDefaultClipDurationInSeconds, null);
		L.RegVar("kTimeScaleMin", get_kTimeScaleMin, null);
		L.RegVar("kTimeScaleMax", get_kTimeScaleMax, null);
		L.RegVar("hasPreExtrapolation", get_hasPreExtrapolation, null);
		L.RegVar("hasPostExtrapolation", get_hasPostExtrapolation, null);
		// Entries with both a getter and a setter, such as timeScale, can be read and assigned
		// from Lua.
		L.RegVar("timeScale", get_timeScale, set_timeScale);
		L.RegVar("start", get_start, set_start);
		L.RegVar("duration", get_duration, set_duration);
		// end is exposed read-only here; only start and duration have setters.
		L.RegVar("end", get_end, null);
		L.RegVar("clipIn", get_clipIn, set_clipIn);
		L.RegVar("displayName", get_displayName, set_displayName);
		L.RegVar("clipAssetDuration", get_clipAssetDuration, null);
		L.RegVar("curves", get_curves, null);
		L.RegVar("hasCurves", get_hasCurves, null);
		L.RegVar("asset", get_asset, set_asset);
		L.RegVar("parentTrack", get_parentTrack, set_parentTrack);
		L.RegVar("easeInDuration", get_easeInDuration, set_easeInDuration);
		L.RegVar("easeOutDuration", get_easeOutDuration, set_easeOutDuration);
		L.RegVar("easeOutTime", get_easeOutTime, null);
		L.RegVar("blendInDuration", get_blendInDuration, set_blendInDuration);
		L.RegVar("blendOutDuration", get_blendOutDuration, set_blendOutDuration);
		L.RegVar("blendInCurveMode", get_blendInCurveMode, set_blendInCurveMode);
		L.RegVar("blendOutCurveMode", get_blendOutCurveMode, set_blendOutCurveMode);
		L.RegVar("hasBlendIn", get_hasBlendIn, null);
		L.RegVar("hasBlendOut", get_hasBlendOut, null);
		L.RegVar("mixInCurve", get_mixInCurve, set_mixInCurve);
		L.RegVar("mixInPercentage", get_mixInPercentage, null);
		L.RegVar("mixInDuration", get_mixInDuration, null);
		L.RegVar("mixOutCurve", get_mixOutCurve, set_mixOutCurve);
		L.RegVar("mixOutTime", get_mixOutTime, null);
		L.RegVar("mixOutDuration", get_mixOutDuration, null);
		L.RegVar("mixOutPercentage", get_mixOutPercentage, null);
		L.RegVar("recordable", get_recordable, null);
		L.RegVar("clipCaps", get_clipCaps, null);
		L.RegVar("animationClip", get_animationClip, null);
		L.RegVar("postExtrapolationMode", get_postExtrapolationMode, null);
		L.RegVar("preExtrapolationMode", get_preExtrapolationMode, null);
		L.RegVar("extrapolatedStart", get_extrapolatedStart, null);
		L.RegVar("extrapolatedDuration", get_extrapolatedDuration, null);
		// Closes the class table opened by BeginClass; the two calls must stay paired.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a callback. A script call
	/// clip:EvaluateMixOut(t) puts the clip in slot 1 and t in slot 2, which is why two arguments
	/// are required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EvaluateMixOut(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required. Calling with dot syntax and no self, or
			// passing an extra value, raises an error before the clip is touched.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject confirms slot 1 holds a TimelineClip, so a wrong type fails here instead
			// of at the cast.
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)ToLua.CheckObject<UnityEngine.Timeline.TimelineClip>(L, 1);
			// luaL_checknumber raises a Lua error for values that are not numbers. A numeric
			// string such as "1.5" is converted and arrives as 1.5.
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			// The result is a float, and pushing it widens it to a double. For example, 0.1f
			// reaches Lua as 0.10000000149011612, not 0.1.
			System.Single o = obj.EvaluateMixOut(arg0);
			LuaDLL.lua_pushnumber(L, o);
			// Returning 1 tells Lua that one value, the pushed number, is the call's result.
			return 1;
		}
		catch (Exception e)
		{
			// Any exception from the checks or from TimelineClip itself is turned into a Lua error
			// here, so the script sees a failed call rather than a crashed host.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same call shape as EvaluateMixOut: clip in slot 1, a time in slot 2, and one float result
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EvaluateMixIn(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)ToLua.CheckObject<UnityEngine.Timeline.TimelineClip>(L, 1);
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			System.Single o = obj.EvaluateMixIn(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts a time given from Lua through the clip's ToLocalTime. Input and output are both
	/// doubles, so the value crosses the Lua boundary without narrowing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToLocalTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)ToLua.CheckObject<UnityEngine.Timeline.TimelineClip>(L, 1);
			// The time argument must be a Lua number or a numeric string; anything else raises an
			// error before the clip is called.
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			System.Double o = obj.ToLocalTime(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Works like ToLocalTime but forwards to ToLocalTimeUnbound; the argument and result handling
	/// are identical.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToLocalTimeUnbound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)ToLua.CheckObject<UnityEngine.Timeline.TimelineClip>(L, 1);
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			System.Double o = obj.ToLocalTimeUnbound(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a Lua boolean, not a number, so scripts get true or false and can test it directly in
	/// an if.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsExtrapolatedTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)ToLua.CheckObject<UnityEngine.Timeline.TimelineClip>(L, 1);
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.IsExtrapolatedTime(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same checks as IsExtrapolatedTime, forwarding to IsPreExtrapolatedTime; the answer comes
	/// back as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPreExtrapolatedTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)ToLua.CheckObject<UnityEngine.Timeline.TimelineClip>(L, 1);
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.IsPreExtrapolatedTime(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same checks as IsExtrapolatedTime, forwarding to IsPostExtrapolatedTime; the answer comes
	/// back as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPostExtrapolatedTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)ToLua.CheckObject<UnityEngine.Timeline.TimelineClip>(L, 1);
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			System.Boolean o = obj.IsPostExtrapolatedTime(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the clip and one string, calls CreateCurves for its side effect, and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateCurves(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)ToLua.CheckObject<UnityEngine.Timeline.TimelineClip>(L, 1);
			// CheckString reads slot 2 as a string; a value that cannot be read as one raises an
			// error here.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.CreateCurves(arg0);
			// Returning 0 means the Lua call produces no values, so local r =
			// clip:CreateCurves("x") leaves r as nil.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly one stack value, the clip itself, so clip:ToString() works while passing
	/// any extra argument fails.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)ToLua.CheckObject<UnityEngine.Timeline.TimelineClip>(L, 1);
			string o = obj.ToString();
			// The .NET string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a static constant, so no clip is taken from the stack. ToLua.Push chooses the overload
	/// for the ClipCaps type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kDefaultClipCaps(IntPtr L)
	{
		try
		{
			ToLua.Push(L, UnityEngine.Timeline.TimelineClip.kDefaultClipCaps);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static numeric constant pushed as a Lua number; no instance is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kDefaultClipDurationInSeconds(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, UnityEngine.Timeline.TimelineClip.kDefaultClipDurationInSeconds);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static lower bound for time scale, pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kTimeScaleMin(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, UnityEngine.Timeline.TimelineClip.kTimeScaleMin);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static upper bound for time scale, pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kTimeScaleMax(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, UnityEngine.Timeline.TimelineClip.kTimeScaleMax);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getters all follow one pattern. The clip is read from slot 1 with ToObject, which
	/// does no type check. If the slot is nil, the cast yields null and the member access throws.
	/// The catch then reports it with the member's name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasPreExtrapolation(IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever was read from slot 1, still
		// null if the read failed or found nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A plain cast: an object of another type throws InvalidCastException here, and the
			// catch block reports it.
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Boolean ret = obj.hasPreExtrapolation;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the value that was read and a message naming hasPreExtrapolation, so the
			// resulting Lua error points at the property being read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasPreExtrapolation on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern; pushes hasPostExtrapolation as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasPostExtrapolation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Boolean ret = obj.hasPostExtrapolation;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasPostExtrapolation on a nil value");
		}
	}

	/// <summary>
	/// Same getter pattern; timeScale is a double and is pushed without narrowing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.timeScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeScale on a nil value");
		}
	}

	/// <summary>
	/// Reads the clip's start time; paired with set_start below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_start(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.start;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start on a nil value");
		}
	}

	/// <summary>
	/// Reads duration; paired with set_duration below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.duration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	/// <summary>
	/// Reads end, which has no setter in Register, so scripts can read it but not assign it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_end(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.end;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index end on a nil value");
		}
	}

	/// <summary>
	/// Reads clipIn as a double; paired with set_clipIn below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clipIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.clipIn;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipIn on a nil value");
		}
	}

	/// <summary>
	/// The display name is pushed with lua_pushstring, so it arrives in Lua as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_displayName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.String ret = obj.displayName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index displayName on a nil value");
		}
	}

	/// <summary>
	/// Reads clipAssetDuration; Register gives it no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clipAssetDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.clipAssetDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipAssetDuration on a nil value");
		}
	}

	/// <summary>
	/// curves is an AnimationClip and is pushed with ToLua.PushSealed, the same call
	/// get_animationClip uses for its AnimationClip value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curves(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.AnimationClip ret = obj.curves;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curves on a nil value");
		}
	}

	/// <summary>
	/// Pushes hasCurves as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasCurves(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Boolean ret = obj.hasCurves;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasCurves on a nil value");
		}
	}

	/// <summary>
	/// asset is typed as UnityEngine.Object, so ToLua.Push receives the value under that declared
	/// type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_asset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Object ret = obj.asset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}

	/// <summary>
	/// Pushes the clip's TrackAsset parent through ToLua.Push; paired with set_parentTrack below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parentTrack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Timeline.TrackAsset ret = obj.parentTrack;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parentTrack on a nil value");
		}
	}

	/// <summary>
	/// Ease-in length as a double; paired with set_easeInDuration below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeInDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.easeInDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeInDuration on a nil value");
		}
	}

	/// <summary>
	/// Ease-out length as a double; paired with set_easeOutDuration below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.easeOutDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeOutDuration on a nil value");
		}
	}

	/// <summary>
	/// easeOutTime has no setter registered, so it is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeOutTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.easeOutTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeOutTime on a nil value");
		}
	}

	/// <summary>
	/// Blend-in length as a double; paired with set_blendInDuration below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blendInDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.blendInDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendInDuration on a nil value");
		}
	}

	/// <summary>
	/// Blend-out length as a double; paired with set_blendOutDuration below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blendOutDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.blendOutDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendOutDuration on a nil value");
		}
	}

	/// <summary>
	/// The BlendCurveMode enum value is pushed through ToLua.Push; set_blendInCurveMode reads the
	/// same enum back from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blendInCurveMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Timeline.TimelineClip.BlendCurveMode ret = obj.blendInCurveMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendInCurveMode on a nil value");
		}
	}

	/// <summary>
	/// Enum getter for the blend-out side; set_blendOutCurveMode reads the enum back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_blendOutCurveMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Timeline.TimelineClip.BlendCurveMode ret = obj.blendOutCurveMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendOutCurveMode on a nil value");
		}
	}

	/// <summary>
	/// Pushes hasBlendIn as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasBlendIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Boolean ret = obj.hasBlendIn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasBlendIn on a nil value");
		}
	}

	/// <summary>
	/// Pushes hasBlendOut as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasBlendOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Boolean ret = obj.hasBlendOut;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasBlendOut on a nil value");
		}
	}

	/// <summary>
	/// The AnimationCurve is pushed with ToLua.PushObject, and set_mixInCurve reads an
	/// AnimationCurve back from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mixInCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.AnimationCurve ret = obj.mixInCurve;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mixInCurve on a nil value");
		}
	}

	/// <summary>
	/// mixInPercentage is a float, widened to double on push just as in EvaluateMixOut.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mixInPercentage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Single ret = obj.mixInPercentage;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mixInPercentage on a nil value");
		}
	}

	/// <summary>
	/// Reads mixInDuration; Register gives it no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mixInDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.mixInDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mixInDuration on a nil value");
		}
	}

	/// <summary>
	/// Pushes the mix-out AnimationCurve with ToLua.PushObject; set_mixOutCurve reads an
	/// AnimationCurve back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mixOutCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.AnimationCurve ret = obj.mixOutCurve;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mixOutCurve on a nil value");
		}
	}

	/// <summary>
	/// Reads mixOutTime; Register gives it no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mixOutTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.mixOutTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mixOutTime on a nil value");
		}
	}

	/// <summary>
	/// Reads mixOutDuration; Register gives it no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mixOutDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.mixOutDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mixOutDuration on a nil value");
		}
	}

	/// <summary>
	/// mixOutPercentage is a float widened to double on push, so values such as 0.1f arrive with
	/// float rounding visible.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mixOutPercentage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Single ret = obj.mixOutPercentage;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mixOutPercentage on a nil value");
		}
	}

	/// <summary>
	/// Pushes recordable as a Lua boolean; it is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_recordable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Boolean ret = obj.recordable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index recordable on a nil value");
		}
	}

	/// <summary>
	/// Pushes the clip's ClipCaps value through ToLua.Push. It has the same type as the static
	/// kDefaultClipCaps, so the two can be compared in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clipCaps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Timeline.ClipCaps ret = obj.clipCaps;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipCaps on a nil value");
		}
	}

	/// <summary>
	/// animationClip is pushed with PushSealed, the same call used for curves.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_animationClip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.AnimationClip ret = obj.animationClip;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index animationClip on a nil value");
		}
	}

	/// <summary>
	/// The post-extrapolation ClipExtrapolation enum is pushed through ToLua.Push; no setter is
	/// registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_postExtrapolationMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Timeline.TimelineClip.ClipExtrapolation ret = obj.postExtrapolationMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index postExtrapolationMode on a nil value");
		}
	}

	/// <summary>
	/// The pre-extrapolation enum is pushed the same way as the post-extrapolation one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preExtrapolationMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Timeline.TimelineClip.ClipExtrapolation ret = obj.preExtrapolationMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preExtrapolationMode on a nil value");
		}
	}

	/// <summary>
	/// Reads extrapolatedStart as a double; read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extrapolatedStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.extrapolatedStart;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index extrapolatedStart on a nil value");
		}
	}

	/// <summary>
	/// Reads extrapolatedDuration as a double; read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_extrapolatedDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double ret = obj.extrapolatedDuration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index extrapolatedDuration on a nil value");
		}
	}

	/// <summary>
	/// Setters run for a Lua assignment such as clip.timeScale = 2, which puts the clip in slot 1
	/// and the new value in slot 2. They do not check the argument count; they read the two slots
	/// and return 0 because an assignment yields nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			// Non-numeric values raise an error here, before the clip's property is changed.
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.timeScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The catch reuses the getter's message, which says "index" even though this is an
			// assignment, and names timeScale.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeScale on a nil value");
		}
	}

	/// <summary>
	/// Assigns start from a Lua number; a non-number raises an error before the clip changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_start(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.start = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start on a nil value");
		}
	}

	/// <summary>
	/// Assigns duration from a Lua number; a failed check leaves the clip unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	/// <summary>
	/// Assigns clipIn from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clipIn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.clipIn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipIn on a nil value");
		}
	}

	/// <summary>
	/// Reads the new display name from slot 2 with CheckString before assigning it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_displayName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.displayName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index displayName on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must hold a UnityEngine.Object, which CheckObject verifies before the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_asset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 2);
			obj.asset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must hold a TrackAsset; CheckObject checks the type before the parent is replaced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parentTrack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Timeline.TrackAsset arg0 = (UnityEngine.Timeline.TrackAsset)ToLua.CheckObject<UnityEngine.Timeline.TrackAsset>(L, 2);
			obj.parentTrack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parentTrack on a nil value");
		}
	}

	/// <summary>
	/// Assigns the ease-in length from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_easeInDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.easeInDuration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeInDuration on a nil value");
		}
	}

	/// <summary>
	/// Assigns the ease-out length from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_easeOutDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.easeOutDuration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index easeOutDuration on a nil value");
		}
	}

	/// <summary>
	/// Assigns the blend-in length from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blendInDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.blendInDuration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendInDuration on a nil value");
		}
	}

	/// <summary>
	/// Assigns the blend-out length from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blendOutDuration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			System.Double arg0 = (double)LuaDLL.luaL_checknumber(L, 2);
			obj.blendOutDuration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendOutDuration on a nil value");
		}
	}

	/// <summary>
	/// The non-generic CheckObject returns the enum boxed as object, and the cast unboxes it to
	/// BlendCurveMode. A value of any other type fails in the check or the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blendInCurveMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Timeline.TimelineClip.BlendCurveMode arg0 = (UnityEngine.Timeline.TimelineClip.BlendCurveMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.Timeline.TimelineClip.BlendCurveMode));
			obj.blendInCurveMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendInCurveMode on a nil value");
		}
	}

	/// <summary>
	/// Same enum read and unboxing as set_blendInCurveMode, applied to the blend-out side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_blendOutCurveMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.Timeline.TimelineClip.BlendCurveMode arg0 = (UnityEngine.Timeline.TimelineClip.BlendCurveMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.Timeline.TimelineClip.BlendCurveMode));
			obj.blendOutCurveMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blendOutCurveMode on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must be an AnimationCurve; CheckObject checks it before mixInCurve is replaced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mixInCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.mixInCurve = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mixInCurve on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must be an AnimationCurve; CheckObject checks it before mixOutCurve is replaced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mixOutCurve(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Timeline.TimelineClip obj = (UnityEngine.Timeline.TimelineClip)o;
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			obj.mixOutCurve = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mixOutCurve on a nil value");
		}
	}
}
