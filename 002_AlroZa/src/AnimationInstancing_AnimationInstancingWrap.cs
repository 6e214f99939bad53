/*
 * Exposes one animation-instancing MonoBehaviour type to Lua scripts through the ToLua binding
 * layer. Register declares the type to a Lua state and names each callable method and each get/set
 * field pair. Every static callback below receives the raw Lua state pointer, reads self from
 * stack slot 1 and any arguments from the slots after it, calls the matching C# member, pushes any
 * result and returns how many values it pushed. No state is kept here between calls; each callback
 * works only with the Lua stack and the object found on it. Exceptions thrown during a call are
 * turned into Lua errors rather than escaping into native code.
 */
using System;
using LuaInterface;

public class AnimationInstancing_AnimationInstancingWrap
{
	/// <summary>
	/// Runs against a LuaState while bindings are being set up; every RegFunction and RegVar call
	/// belongs between the BeginClass and EndClass pair, so new members must be added inside that
	/// bracket.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument records MonoBehaviour as the base type of this class in the Lua type
		// registration.
		L.BeginClass(typeof(AnimationInstancing.AnimationInstancing), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("IsLoop", new LuaCSFunction(IsLoop));
		L.RegFunction("IsPause", new LuaCSFunction(IsPause));
		L.RegFunction("InitializeAnimation", new LuaCSFunction(InitializeAnimation));
		L.RegFunction("Prepare", new LuaCSFunction(Prepare));
		L.RegFunction("PlayAnimation", new LuaCSFunction(PlayAnimation));
		L.RegFunction("CrossFade", new LuaCSFunction(CrossFade));
		L.RegFunction("Pause", new LuaCSFunction(Pause));
		L.RegFunction("Resume", new LuaCSFunction(Resume));
		L.RegFunction("Stop", new LuaCSFunction(Stop));
		L.RegFunction("IsPlaying", new LuaCSFunction(IsPlaying));
		L.RegFunction("IsReady", new LuaCSFunction(IsReady));
		L.RegFunction("GetCurrentAnimationInfo", new LuaCSFunction(GetCurrentAnimationInfo));
		L.RegFunction("GetPreAnimationInfo", new LuaCSFunction(GetPreAnimationInfo));
		L.RegFunction("UpdateAnimation", new LuaCSFunction(UpdateAnimation));
		L.RegFunction("UpdateLod", new LuaCSFunction(UpdateLod));
		L.RegFunction("Attach", new LuaCSFunction(Attach));
		L.RegFunction("Deattach", new LuaCSFunction(Deattach));
		L.RegFunction("GetAnimationCount", new LuaCSFunction(GetAnimationCount));
		// __eq is the Lua metamethod behind the == operator, so comparing two wrapped instances in
		// Lua runs op_Equality below.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		// __tostring is served by the shared ToLua helper, so tostring() on an instance from Lua
		// uses the library's generic conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under one field name: reading
		// inst.worldTransform from Lua calls get_worldTransform, and assigning inst.worldTransform
		// = t calls set_worldTransform.
		L.RegVar("worldTransform", new LuaCSFunction(get_worldTransform), new LuaCSFunction(set_worldTransform));
		L.RegVar("prototype", new LuaCSFunction(get_prototype), new LuaCSFunction(set_prototype));
		// The Lua-visible name is spelled boundingSpere, matching the C# member, so scripts must
		// use this exact spelling.
		L.RegVar("boundingSpere", new LuaCSFunction(get_boundingSpere), new LuaCSFunction(set_boundingSpere));
		L.RegVar("playSpeed", new LuaCSFunction(get_playSpeed), new LuaCSFunction(set_playSpeed));
		L.RegVar("shadowCastingMode", new LuaCSFunction(get_shadowCastingMode), new LuaCSFunction(set_shadowCastingMode));
		L.RegVar("receiveShadow", new LuaCSFunction(get_receiveShadow), new LuaCSFunction(set_receiveShadow));
		L.RegVar("layer", new LuaCSFunction(get_layer), new LuaCSFunction(set_layer));
		L.RegVar("applyRootMotion", new LuaCSFunction(get_applyRootMotion), new LuaCSFunction(set_applyRootMotion));
		L.RegVar("bonePerVertex", new LuaCSFunction(get_bonePerVertex), new LuaCSFunction(set_bonePerVertex));
		L.RegVar("curFrame", new LuaCSFunction(get_curFrame), new LuaCSFunction(set_curFrame));
		L.RegVar("preAniFrame", new LuaCSFunction(get_preAniFrame), new LuaCSFunction(set_preAniFrame));
		L.RegVar("aniIndex", new LuaCSFunction(get_aniIndex), new LuaCSFunction(set_aniIndex));
		L.RegVar("preAniIndex", new LuaCSFunction(get_preAniIndex), new LuaCSFunction(set_preAniIndex));
		L.RegVar("aniTextureIndex", new LuaCSFunction(get_aniTextureIndex), new LuaCSFunction(set_aniTextureIndex));
		L.RegVar("transitionProgress", new LuaCSFunction(get_transitionProgress), new LuaCSFunction(set_transitionProgress));
		L.RegVar("aniInfo", new LuaCSFunction(get_aniInfo), new LuaCSFunction(set_aniInfo));
		L.RegVar("lodInfo", new LuaCSFunction(get_lodInfo), new LuaCSFunction(set_lodInfo));
		L.RegVar("lodLevel", new LuaCSFunction(get_lodLevel), new LuaCSFunction(set_lodLevel));
		L.RegVar("visible", new LuaCSFunction(get_visible), new LuaCSFunction(set_visible));
		L.RegVar("parentInstance", new LuaCSFunction(get_parentInstance), new LuaCSFunction(set_parentInstance));
		L.RegVar("Mode", new LuaCSFunction(get_Mode), new LuaCSFunction(set_Mode));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback of the LuaCSFunction delegate type,
	/// which ahead-of-time compiled platforms need in order to call a static C# method from native
	/// Lua code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsLoop(IntPtr L)
	{
		// Every callback has this shape: exceptions are caught and handed to toluaL_exception,
		// which raises them as a Lua error, so a failing C# call does not unwind through the
		// native Lua frames.
		try
		{
			// The count includes self, so 1 means the call must be made as inst:IsLoop() with no
			// further arguments; calling without self or with an extra argument fails this check.
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			bool o = obj.IsLoop();
			// Returning 1 tells Lua that exactly one value, the pushed boolean, is the result of
			// the call.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			bool o = obj.IsPause();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitializeAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			bool o = obj.InitializeAnimation();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Prepare(IntPtr L)
	{
		try
		{
			// Three slots are required: self, the animation info list and the extra bone info; a
			// value of the wrong type in either argument slot makes the checks below raise an
			// error before Prepare runs.
			ToLua.CheckArgsCount(L, 3);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			// The list is validated through the non-generic CheckObject overload against the
			// closed generic List type, then cast back to that type.
			System.Collections.Generic.List<AnimationInstancing.AnimationInfo> arg0 = (System.Collections.Generic.List<AnimationInstancing.AnimationInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AnimationInstancing.AnimationInfo>));
			AnimationInstancing.ExtraBoneInfo arg1 = (AnimationInstancing.ExtraBoneInfo)ToLua.CheckObject<AnimationInstancing.ExtraBoneInfo>(L, 3);
			obj.Prepare(arg0, arg1);
			// Prepare has no return value, so 0 results are reported and the Lua call evaluates to
			// nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAnimation(IntPtr L)
	{
		try
		{
			// PlayAnimation has two overloads, so the argument count is read with lua_gettop
			// instead of being enforced by CheckArgsCount, and the branch is chosen from the type
			// in slot 2.
			int count = LuaDLL.lua_gettop(L);

			// The int overload is tried first. Example: inst:PlayAnimation(3) gives count 2 and a
			// number in slot 2, so this branch runs; inst:PlayAnimation("run") fails this test,
			// passes the string test below and calls the string overload.
			if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
				// The Lua number arrives as a double and the int cast drops any fractional part
				// toward zero, so 2.9 would become 2.
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				obj.PlayAnimation(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				obj.PlayAnimation(arg0);
				return 0;
			}
			// Reached when the count is not 2 or slot 2 matches neither type, for example
			// inst:PlayAnimation() or inst:PlayAnimation(true); the message names the method so
			// the Lua error shows which call was malformed.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: AnimationInstancing.AnimationInstancing.PlayAnimation");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CrossFade(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes with two type parameters checks slot 2 against int and slot 3 against
			// float, so inst:CrossFade(1, 0.25) takes this branch, while inst:CrossFade("run",
			// 0.25) fails it and takes the string branch below.
			if (count == 3 && TypeChecker.CheckTypes<int, float>(L, 2))
			{
				AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
				int arg0 = (int)LuaDLL.lua_tonumber(L, 2);
				// The fade value is narrowed from the Lua double to float, so digits beyond float
				// precision are lost.
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				obj.CrossFade(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, float>(L, 2))
			{
				AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				obj.CrossFade(arg0, arg1);
				return 0;
			}
			// Any count other than 3, or a second argument that is neither a number nor a string,
			// ends here with a Lua error instead of calling CrossFade.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: AnimationInstancing.AnimationInstancing.CrossFade");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			// Pause, Resume and Stop each take only self and push nothing, so each reports 0
			// results.
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			obj.Pause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Resume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			obj.Resume();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPlaying(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			bool o = obj.IsPlaying();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			bool o = obj.IsReady();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentAnimationInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			AnimationInstancing.AnimationInfo o = obj.GetCurrentAnimationInfo();
			// The returned AnimationInfo is pushed as a general object through PushObject, and 1
			// is returned so Lua receives that single value.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPreAnimationInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			AnimationInstancing.AnimationInfo o = obj.GetPreAnimationInfo();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateAnimation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			obj.UpdateAnimation();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateLod(IntPtr L)
	{
		try
		{
			// Two slots are expected: self and the position passed to UpdateLod.
			ToLua.CheckArgsCount(L, 2);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			// ToVector3 reads slot 2 as a Vector3; the count check above has already ensured the
			// slot exists.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.UpdateLod(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Attach(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			// CheckString validates slot 2 as the string argument, and slot 3 must hold another
			// instance of this same type; both are passed to Attach together.
			string arg0 = ToLua.CheckString(L, 2);
			AnimationInstancing.AnimationInstancing arg1 = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 3);
			obj.Attach(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Deattach(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			// Deattach takes the other instance as its only argument, mirroring the instance
			// argument of Attach without the string.
			AnimationInstancing.AnimationInstancing arg0 = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 2);
			obj.Deattach(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAnimationCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 1);
			int o = obj.GetAnimationCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, and both sides are cast to
			// UnityEngine.Object so the comparison uses Unity's overloaded == rather than plain
			// reference equality; under that operator a destroyed object compares equal to null. A
			// wrapped value that is not a UnityEngine.Object makes the cast throw, and the catch
			// turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_worldTransform(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception; when
		// ToObject yields null, the field access on the next lines throws and the handler receives
		// both the null target and the nil-index message, so Lua is told the field was read on a
		// nil value.
		object o = null;

		try
		{
			// Getters skip CheckArgsCount and CheckObject: slot 1 is whatever ToObject returns,
			// and a value of another type surfaces as an InvalidCastException at the cast on the
			// next line.
			o = ToLua.ToObject(L, 1);
			UnityEngine.Transform ret = ((AnimationInstancing.AnimationInstancing)o).worldTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index worldTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prototype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((AnimationInstancing.AnimationInstancing)o).prototype;
			// PushSealed is the push path used for the GameObject here and for the aniInfo list
			// below, while Transform, enum, array and instance values go through Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prototype on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boundingSpere(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.BoundingSphere ret = ((AnimationInstancing.AnimationInstancing)o).boundingSpere;
			// Reading the struct field into ret already makes a C# copy, so nothing Lua does to
			// the pushed value changes the instance until a whole new value is assigned through
			// set_boundingSpere.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boundingSpere on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((AnimationInstancing.AnimationInstancing)o).playSpeed;
			// Float fields are pushed with lua_pushnumber, int fields with lua_pushinteger and
			// bool fields with lua_pushboolean, matching the C# field type in each getter.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowCastingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.Rendering.ShadowCastingMode ret = ((AnimationInstancing.AnimationInstancing)o).shadowCastingMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowCastingMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_receiveShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((AnimationInstancing.AnimationInstancing)o).receiveShadow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index receiveShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_layer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((AnimationInstancing.AnimationInstancing)o).layer;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applyRootMotion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((AnimationInstancing.AnimationInstancing)o).applyRootMotion;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index applyRootMotion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bonePerVertex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((AnimationInstancing.AnimationInstancing)o).bonePerVertex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bonePerVertex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// curFrame is held as a float, so a fractional value such as 12.5 reaches Lua
			// unrounded.
			float ret = ((AnimationInstancing.AnimationInstancing)o).curFrame;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preAniFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((AnimationInstancing.AnimationInstancing)o).preAniFrame;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAniFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_aniIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((AnimationInstancing.AnimationInstancing)o).aniIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aniIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preAniIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((AnimationInstancing.AnimationInstancing)o).preAniIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAniIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_aniTextureIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((AnimationInstancing.AnimationInstancing)o).aniTextureIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aniTextureIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_transitionProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			float ret = ((AnimationInstancing.AnimationInstancing)o).transitionProgress;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transitionProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_aniInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<AnimationInstancing.AnimationInfo> ret = ((AnimationInstancing.AnimationInstancing)o).aniInfo;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aniInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lodInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing.LodInfo[] ret = ((AnimationInstancing.AnimationInstancing)o).lodInfo;
			// The LodInfo array is pushed with the array overload of Push; set_lodInfo reads it
			// back with CheckObjectArray.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lodInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lodLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((AnimationInstancing.AnimationInstancing)o).lodLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lodLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((AnimationInstancing.AnimationInstancing)o).visible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_parentInstance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing ret = ((AnimationInstancing.AnimationInstancing)o).parentInstance;
			// parentInstance is another instance of this same type and is pushed through Push like
			// worldTransform.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parentInstance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Mode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UnityEngine.WrapMode ret = ((AnimationInstancing.AnimationInstancing)o).Mode;
			// WrapMode is a Unity enum and goes through Push like shadowCastingMode; set_Mode
			// expects the same enum type back.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_worldTransform(IntPtr L)
	{
		// Setters follow the getter pattern: self comes from slot 1 through ToObject with no count
		// check, and the new value sits in slot 2, which Lua's assignment inst.field = v supplies.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// CheckObject raises a Lua error if slot 2 holds a value of another type, so the
			// assignment on the next line is not reached and the field keeps its old value.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.worldTransform = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index worldTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prototype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// The GameObject is checked through the non-generic CheckObject with an explicit type,
			// and the result is cast back before assignment.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.prototype = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prototype on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boundingSpere(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// StackTraits for BoundingSphere reads the struct value from slot 2, the counterpart
			// of the PushValue used by the getter.
			UnityEngine.BoundingSphere arg0 = StackTraits<UnityEngine.BoundingSphere>.Check(L, 2);
			obj.boundingSpere = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boundingSpere on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// luaL_checknumber raises a Lua error for a non-number, and the double is narrowed to
			// float before assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.playSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowCastingMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// The enum is fetched as a boxed object checked against ShadowCastingMode, then
			// unboxed by the cast before it is stored.
			UnityEngine.Rendering.ShadowCastingMode arg0 = (UnityEngine.Rendering.ShadowCastingMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.ShadowCastingMode));
			obj.shadowCastingMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowCastingMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_receiveShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// Slot 2 is read as a boolean through luaL_checkboolean; applyRootMotion and visible
			// are set the same way.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.receiveShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index receiveShadow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_layer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// The int cast truncates toward zero, so assigning 3.7 from Lua stores 3; the same
			// truncation applies to bonePerVertex, aniIndex, preAniIndex, aniTextureIndex and
			// lodLevel.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.layer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applyRootMotion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.applyRootMotion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index applyRootMotion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bonePerVertex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.bonePerVertex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bonePerVertex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// curFrame keeps its fractional part because the value is only narrowed from double to
			// float, not converted to an integer.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.curFrame = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preAniFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.preAniFrame = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAniFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_aniIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// After truncation the value is stored as given; this setter applies no range to it.
			obj.aniIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aniIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preAniIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.preAniIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index preAniIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_aniTextureIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.aniTextureIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aniTextureIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_transitionProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// transitionProgress is written directly as a float, with no clamping done in this
			// setter.
			obj.transitionProgress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transitionProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_aniInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// Assignment replaces the whole list reference held by the instance; the value must
			// pass the type check against the closed generic List of AnimationInfo.
			System.Collections.Generic.List<AnimationInstancing.AnimationInfo> arg0 = (System.Collections.Generic.List<AnimationInstancing.AnimationInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AnimationInstancing.AnimationInfo>));
			obj.aniInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aniInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lodInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// CheckObjectArray reads slot 2 as an array of LodInfo, the counterpart of the array
			// pushed by get_lodInfo.
			AnimationInstancing.AnimationInstancing.LodInfo[] arg0 = ToLua.CheckObjectArray<AnimationInstancing.AnimationInstancing.LodInfo>(L, 2);
			obj.lodInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lodInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lodLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.lodLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lodLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.visible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_parentInstance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// The new parent must itself be an instance of this type; CheckObject raises a Lua
			// error for a value of any other type.
			AnimationInstancing.AnimationInstancing arg0 = (AnimationInstancing.AnimationInstancing)ToLua.CheckObject<AnimationInstancing.AnimationInstancing>(L, 2);
			obj.parentInstance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parentInstance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Mode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			AnimationInstancing.AnimationInstancing obj = (AnimationInstancing.AnimationInstancing)o;
			// Mode is read as a boxed object checked against WrapMode and unboxed by the cast, the
			// same pattern set_shadowCastingMode uses.
			UnityEngine.WrapMode arg0 = (UnityEngine.WrapMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.WrapMode));
			obj.Mode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}
}
