/*
 * Exposes AnimaEventView to Lua scripts: Register records one method, an equality operator, a
 * tostring hook and five string-callback fields in the Lua class table, and each static function
 * here is called from Lua with its arguments on the stack of L. Every function follows the Lua C
 * calling rule of returning how many values it pushed, and turns any exception into a Lua error
 * through toluaL_exception instead of letting it cross into native code. The getters push a
 * field's current delegate, and the setters replace it with a delegate built from the second
 * argument.
 */
using System;
using LuaInterface;

public class AnimaEventViewWrap
{
	/// <summary>
	/// Must run with the LuaState that scripts will use, before any script touches AnimaEventView,
	/// since the class table is built only here.
	/// </summary>
	public static void Register(LuaState L)
	{
        // Naming MonoBehaviour as the base class lets Lua lookups of members not listed below fall
        // through to the base class's own wrapper.
        L.BeginClass(typeof(AnimaEventView), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnDestroy", OnDestroy);
		// Binding __eq makes Lua's == on two wrapped objects run this comparison instead of
		// comparing the Lua userdata.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field gets a getter and a setter, so Lua reads and assignments on it both reach the
		// C# object.
		L.RegVar("OnAnimaStartAction", get_OnAnimaStartAction, set_OnAnimaStartAction);
		L.RegVar("OnAnimaEndAction", get_OnAnimaEndAction, set_OnAnimaEndAction);
		L.RegVar("OnEnterAnimaAction", get_OnEnterAnimaAction, set_OnEnterAnimaAction);
		L.RegVar("OnExitAnimaAction", get_OnExitAnimaAction, set_OnExitAnimaAction);
		L.RegVar("OnAnimaTriggerAction", get_OnAnimaTriggerAction, set_OnAnimaTriggerAction);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			// Exactly one argument is required: the receiver, as in a method call with a colon
			// from Lua.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a first argument of the wrong type with an error before
			// OnDestroy is reached.
			AnimaEventView obj = (AnimaEventView)ToLua.CheckObject<AnimaEventView>(L, 1);
			obj.OnDestroy();
			// Zero results: the call returns nothing to Lua.
			return 0;
		}
		catch(Exception e)
		{
			// The exception is reported to Lua as an error, and the count toluaL_exception returns
			// is returned as this function's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a first argument that is not a UnityEngine.Object
			// makes this cast throw, and the catch reports it.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator is used here, so a destroyed object compares equal
			// to null, not only to itself.
			bool o = arg0==arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnAnimaStartAction(IntPtr L)
    {
        // Declared outside the try so the catch can still pass whatever was read, possibly still
        // null, to toluaL_exception.
        object o = null;

        try
        {
            // Index 1 is the object being indexed, and a value of the wrong type makes the cast on
            // the next line throw.
            o = ToLua.ToObject(L, 1);
            System.Action<string> ret = ((AnimaEventView)o).OnAnimaStartAction;
            // The delegate is pushed as-is, and one result is reported to Lua.
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The object read so far and a field-specific message go with the exception to
            // toluaL_exception.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAnimaStartAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnAnimaEndAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            System.Action<string> ret = ((AnimaEventView)o).OnAnimaEndAction;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAnimaEndAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnEnterAnimaAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            System.Action<string> ret = ((AnimaEventView)o).OnEnterAnimaAction;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEnterAnimaAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnExitAnimaAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            System.Action<string> ret = ((AnimaEventView)o).OnExitAnimaAction;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnExitAnimaAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnAnimaTriggerAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // Same pattern as the other getters, reading the trigger callback.
            System.Action<string> ret = ((AnimaEventView)o).OnAnimaTriggerAction;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAnimaTriggerAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnAnimaStartAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            // Cast before the delegate is checked, so a bad receiver fails first.
            AnimaEventView obj = (AnimaEventView)o;
            // Index 2 holds the new value, and CheckDelegate requires it to be convertible to
            // Action<string>.
            Action<System.String> arg0=(Action<System.String>)ToLua.CheckDelegate<Action<System.String>>(L, 2);
            // Plain assignment replaces any callback already stored in the field rather than
            // adding to it.
            obj.OnAnimaStartAction = arg0;
            // Setters push nothing.
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAnimaStartAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnAnimaEndAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AnimaEventView obj = (AnimaEventView)o;
            Action<System.String> arg0=(Action<System.String>)ToLua.CheckDelegate<Action<System.String>>(L, 2);
            obj.OnAnimaEndAction = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAnimaEndAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnEnterAnimaAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AnimaEventView obj = (AnimaEventView)o;
            Action<System.String> arg0=(Action<System.String>)ToLua.CheckDelegate<Action<System.String>>(L, 2);
            obj.OnEnterAnimaAction = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnEnterAnimaAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnExitAnimaAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AnimaEventView obj = (AnimaEventView)o;
            Action<System.String> arg0=(Action<System.String>)ToLua.CheckDelegate<Action<System.String>>(L, 2);
            obj.OnExitAnimaAction = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnExitAnimaAction on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnAnimaTriggerAction(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            AnimaEventView obj = (AnimaEventView)o;
            Action<System.String> arg0=(Action<System.String>)ToLua.CheckDelegate<Action<System.String>>(L, 2);
            // As in the other setters, the previous trigger callback is overwritten.
            obj.OnAnimaTriggerAction = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAnimaTriggerAction on a nil value");
        }
    }
}
