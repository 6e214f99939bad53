/*
 * Turns Lua functions into typed CLR delegates, with one creator method for each delegate type the
 * Lua side exchanges with C#, such as UnityEngine events, DOTween getters and setters, and Spine,
 * Cinemachine and socket callbacks. Every creator makes the same three-way choice. A null function
 * yields an empty delegate with a default result. A function without the flag is wrapped in the
 * type's nested _Event object and bound to Call. A function with the flag also passes self and
 * binds CallWithSelf. Each creator is paired with a private Check_ method, which asks TypeChecker
 * about a Lua stack slot, and a private Push_ method, which hands a delegate to ToLua.Push.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Keyed by delegate Type. As a Dictionary, it throws on a second Add of the same key and on
    /// indexing a key that is missing.
    /// </summary>
    public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
    /// <summary>
    /// The creators and checkers are instance members, so they need an object to run on. This field
    /// holds one, created when the class is first used.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();

    /// <summary>
    /// Init does nothing but call Register, so calling it again runs Register again.
    /// </summary>
    public static void Init()
    {
        Register();
    }

    /// <summary>
    /// Every call builds a fresh wrapper and delegate, even for the same func, and hands func (plus
    /// self when flag is set) to the wrapper.
    /// </summary>
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func still yields a callable delegate, so the result can be invoked without a
        // null check. The empty body ignores self and flag.
        if(func == null)
        {
            return delegate() 
            { 
            };
        }
        else if (!flag)
        {
            // With flag false, self is ignored even when it is non-null, and the wrapper is built
            // from func alone.
            DelegateFactory.System_Action_Event target = new DelegateFactory.System_Action_Event(func);
            System.Action result = new System.Action(target.Call);
            // result.Method is the MethodInfo of target.Call; it is stored in the wrapper's method
            // field.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self goes into the wrapper's constructor and the delegate is bound
            // to CallWithSelf instead of Call.
            DelegateFactory.System_Action_Event target_1 = new DelegateFactory.System_Action_Event(func,self);
            System.Action result_1 = new System.Action(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Asks TypeChecker.CheckDelegateType whether the value at stack index pos of state L can serve
    /// as a System.Action. The result comes wholly from that call.
    /// </summary>
    private bool Check_System_Action(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }

    /// <summary>
    /// Passes o to ToLua.Push for the stack of L, with no checks of its own.
    /// </summary>
    private void Push_System_Action(IntPtr L, System.Action o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Follows the same null, plain and self-bound steps as the Action creator, for the
    /// parameterless UnityAction used by UnityEvent listeners.
    /// </summary>
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the listener does nothing when the event fires.
            return delegate() 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction result = new UnityEngine.Events.UnityAction(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_Event target_1 = new DelegateFactory.UnityEngine_Events_UnityAction_Event(func,self);
            UnityEngine.Events.UnityAction result_1 = new UnityEngine.Events.UnityAction(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Matches the Lua value at pos against the UnityAction type through TypeChecker.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }

    /// <summary>
    /// Hands the UnityAction to ToLua.Push unchanged.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Predicate&lt;int&gt; over func. A null func gives a predicate that answers every
    /// int the same way.
    /// </summary>
    public System.Predicate<System.Int32> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.Int32 param0) 
            { 
                // Without func the predicate rejects everything, so a search with it finds nothing
                // and a filter with it keeps nothing.
                return false; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Predicate_int_Event target = new DelegateFactory.System_Predicate_int_Event(func);
            System.Predicate<System.Int32> result = new System.Predicate<System.Int32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Predicate_int_Event target_1 = new DelegateFactory.System_Predicate_int_Event(func,self);
            System.Predicate<System.Int32> result_1 = new System.Predicate<System.Int32>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks whether the value at stack index pos can be taken as a Predicate&lt;int&gt;.
    /// </summary>
    private bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.Int32>), L, pos);
    }

    /// <summary>
    /// Pushes the Predicate&lt;int&gt; through ToLua.Push.
    /// </summary>
    private void Push_System_Predicate_int(IntPtr L, System.Predicate<System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;int&gt;. When flag is true, the wrapper receives self as well as func.
    /// </summary>
    public System.Action<System.Int32> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the incoming int is ignored.
            return delegate(System.Int32 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_int_Event target = new DelegateFactory.System_Action_int_Event(func);
            System.Action<System.Int32> result = new System.Action<System.Int32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_int_Event target_1 = new DelegateFactory.System_Action_int_Event(func,self);
            System.Action<System.Int32> result_1 = new System.Action<System.Int32>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks the stack slot pos against Action&lt;int&gt;.
    /// </summary>
    private bool Check_System_Action_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32>), L, pos);
    }

    /// <summary>
    /// Hands the Action&lt;int&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_int(IntPtr L, System.Action<System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Comparison&lt;int&gt; for sorting ints with a Lua function as the comparer.
    /// </summary>
    public System.Comparison<System.Int32> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.Int32 param0, System.Int32 param1) 
            { 
                // Returning 0 reports every pair as equal, so a sort with it leaves nothing in a
                // defined order.
                return 0; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Comparison_int_Event target = new DelegateFactory.System_Comparison_int_Event(func);
            System.Comparison<System.Int32> result = new System.Comparison<System.Int32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Comparison_int_Event target_1 = new DelegateFactory.System_Comparison_int_Event(func,self);
            System.Comparison<System.Int32> result_1 = new System.Comparison<System.Int32>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether slot pos holds something usable as a Comparison&lt;int&gt;.
    /// </summary>
    private bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Int32>), L, pos);
    }

    /// <summary>
    /// Pushes the Comparison&lt;int&gt; onto L's stack.
    /// </summary>
    private void Push_System_Comparison_int(IntPtr L, System.Comparison<System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func&lt;int, int&gt; that maps one int to another through the Lua function.
    /// </summary>
    public System.Func<System.Int32, System.Int32> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.Int32 param0) 
            { 
                // Without func, every input maps to 0.
                return 0; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Func_int_int_Event target = new DelegateFactory.System_Func_int_int_Event(func);
            System.Func<System.Int32, System.Int32> result = new System.Func<System.Int32, System.Int32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_int_int_Event target_1 = new DelegateFactory.System_Func_int_int_Event(func,self);
            System.Func<System.Int32, System.Int32> result_1 = new System.Func<System.Int32, System.Int32>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Func&lt;int, int&gt;.
    /// </summary>
    private bool Check_System_Func_int_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Int32, System.Int32>), L, pos);
    }

    /// <summary>
    /// Hands the Func&lt;int, int&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Func_int_int(IntPtr L, System.Func<System.Int32, System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless DOTween TweenCallback, such as those for completion or step hooks,
    /// from a Lua function.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // A null func gives a callback that does nothing when the tween fires it.
            return delegate() 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_TweenCallback_Event target = new DelegateFactory.DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback result = new DG.Tweening.TweenCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_TweenCallback_Event target_1 = new DelegateFactory.DG_Tweening_TweenCallback_Event(func,self);
            DG.Tweening.TweenCallback result_1 = new DG.Tweening.TweenCallback(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DG.Tweening.TweenCallback.
    /// </summary>
    private bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }

    /// <summary>
    /// Pushes the TweenCallback unchanged.
    /// </summary>
    private void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the three-argument AlroZa.GameFrameworkAction taking a bool, a string and an object.
    /// </summary>
    public AlroZa.GameFrameworkAction<System.Boolean, System.String, System.Object> AlroZa_GameFrameworkAction_bool_string_object(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, all three arguments are ignored.
            return delegate(System.Boolean param0, System.String param1, System.Object param2) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.AlroZa_GameFrameworkAction_bool_string_object_Event target = new DelegateFactory.AlroZa_GameFrameworkAction_bool_string_object_Event(func);
            AlroZa.GameFrameworkAction<System.Boolean, System.String, System.Object> result = new AlroZa.GameFrameworkAction<System.Boolean, System.String, System.Object>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.AlroZa_GameFrameworkAction_bool_string_object_Event target_1 = new DelegateFactory.AlroZa_GameFrameworkAction_bool_string_object_Event(func,self);
            AlroZa.GameFrameworkAction<System.Boolean, System.String, System.Object> result_1 = new AlroZa.GameFrameworkAction<System.Boolean, System.String, System.Object>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against GameFrameworkAction&lt;bool, string, object&gt;.
    /// </summary>
    private bool Check_AlroZa_GameFrameworkAction_bool_string_object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(AlroZa.GameFrameworkAction<System.Boolean, System.String, System.Object>), L, pos);
    }

    /// <summary>
    /// Hands the GameFrameworkAction to ToLua.Push.
    /// </summary>
    private void Push_AlroZa_GameFrameworkAction_bool_string_object(IntPtr L, AlroZa.GameFrameworkAction<System.Boolean, System.String, System.Object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for float. Every call creates a new wrapper even when func is the
    /// same.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.Single> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // Without func, the getter always reports 0, so anything reading the current value
                // through it sees 0f.
                return 0; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func);
            DG.Tweening.Core.DOGetter<System.Single> result = new DG.Tweening.Core.DOGetter<System.Single>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_float_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func,self);
            DG.Tweening.Core.DOGetter<System.Single> result_1 = new DG.Tweening.Core.DOGetter<System.Single>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;float&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Single>), L, pos);
    }

    /// <summary>
    /// Pushes the float getter through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<System.Single> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for float. With flag true, the Lua function is called through
    /// CallWithSelf with the stored self.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Single> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, each value DOTween writes is dropped, so the tween has no visible
            // effect.
            return delegate(System.Single param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<System.Single> result = new DG.Tweening.Core.DOSetter<System.Single>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_float_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func,self);
            DG.Tweening.Core.DOSetter<System.Single> result_1 = new DG.Tweening.Core.DOSetter<System.Single>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;float&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Single>), L, pos);
    }

    /// <summary>
    /// Pushes the float setter unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<System.Single> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for double. It follows the same three cases as the float getter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.Double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // The literal 0 becomes 0.0 as a double, so anything reading through it sees zero.
                return 0; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<System.Double> result = new DG.Tweening.Core.DOGetter<System.Double>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_double_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func,self);
            DG.Tweening.Core.DOGetter<System.Double> result_1 = new DG.Tweening.Core.DOGetter<System.Double>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;double&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Double>), L, pos);
    }

    /// <summary>
    /// Hands the double getter to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<System.Double> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for double.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, incoming doubles are ignored.
            return delegate(System.Double param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<System.Double> result = new DG.Tweening.Core.DOSetter<System.Double>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_double_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func,self);
            DG.Tweening.Core.DOSetter<System.Double> result_1 = new DG.Tweening.Core.DOSetter<System.Double>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;double&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Double>), L, pos);
    }

    /// <summary>
    /// Pushes the double setter onto L's stack.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<System.Double> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for int.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.Int32> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // With no func, the getter always returns 0.
                return 0; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<System.Int32> result = new DG.Tweening.Core.DOGetter<System.Int32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_int_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func,self);
            DG.Tweening.Core.DOGetter<System.Int32> result_1 = new DG.Tweening.Core.DOGetter<System.Int32>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;int&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int32>), L, pos);
    }

    /// <summary>
    /// Pushes the int getter unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for int. With flag false, self is ignored even when it is non-null.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Int32> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, incoming ints are ignored.
            return delegate(System.Int32 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<System.Int32> result = new DG.Tweening.Core.DOSetter<System.Int32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_int_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_int_Event(func,self);
            DG.Tweening.Core.DOSetter<System.Int32> result_1 = new DG.Tweening.Core.DOSetter<System.Int32>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;int&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int32>), L, pos);
    }

    /// <summary>
    /// Hands the int setter to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for uint.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.UInt32> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // The literal 0 converts to uint, so the getter returns 0u.
                return 0; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<System.UInt32> result = new DG.Tweening.Core.DOGetter<System.UInt32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_uint_Event(func,self);
            DG.Tweening.Core.DOGetter<System.UInt32> result_1 = new DG.Tweening.Core.DOGetter<System.UInt32>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;uint&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), L, pos);
    }

    /// <summary>
    /// Pushes the uint getter through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for uint.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.UInt32> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, incoming uints are ignored.
            return delegate(System.UInt32 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<System.UInt32> result = new DG.Tweening.Core.DOSetter<System.UInt32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_uint_Event(func,self);
            DG.Tweening.Core.DOSetter<System.UInt32> result_1 = new DG.Tweening.Core.DOSetter<System.UInt32>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;uint&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), L, pos);
    }

    /// <summary>
    /// Pushes the uint setter unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for long.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.Int64> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // Without func, the getter returns 0L on every read.
                return 0; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<System.Int64> result = new DG.Tweening.Core.DOGetter<System.Int64>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_long_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_long_Event(func,self);
            DG.Tweening.Core.DOGetter<System.Int64> result_1 = new DG.Tweening.Core.DOGetter<System.Int64>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;long&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.Int64>), L, pos);
    }

    /// <summary>
    /// Hands the long getter to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<System.Int64> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for long.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, incoming longs are ignored.
            return delegate(System.Int64 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_long_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<System.Int64> result = new DG.Tweening.Core.DOSetter<System.Int64>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_long_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_long_Event(func,self);
            DG.Tweening.Core.DOSetter<System.Int64> result_1 = new DG.Tweening.Core.DOSetter<System.Int64>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;long&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.Int64>), L, pos);
    }

    /// <summary>
    /// Pushes the long setter onto L's stack.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<System.Int64> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for ulong.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // The literal 0 converts to ulong, so the getter returns 0UL.
                return 0; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<System.UInt64> result = new DG.Tweening.Core.DOGetter<System.UInt64>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_ulong_Event(func,self);
            DG.Tweening.Core.DOGetter<System.UInt64> result_1 = new DG.Tweening.Core.DOGetter<System.UInt64>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;ulong&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), L, pos);
    }

    /// <summary>
    /// Pushes the ulong getter unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<System.UInt64> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for ulong.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.UInt64> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, incoming ulongs are ignored.
            return delegate(System.UInt64 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<System.UInt64> result = new DG.Tweening.Core.DOSetter<System.UInt64>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_ulong_Event(func,self);
            DG.Tweening.Core.DOSetter<System.UInt64> result_1 = new DG.Tweening.Core.DOSetter<System.UInt64>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;ulong&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), L, pos);
    }

    /// <summary>
    /// Hands the ulong setter to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<System.UInt64> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for string. Unlike the numeric getters, its fallback yields null
    /// rather than a zero.
    /// </summary>
    public DG.Tweening.Core.DOGetter<System.String> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // Without func, the getter returns null rather than an empty string, so anything
                // that reads it must handle null.
                return null; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_string_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<System.String> result = new DG.Tweening.Core.DOGetter<System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_string_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_string_Event(func,self);
            DG.Tweening.Core.DOGetter<System.String> result_1 = new DG.Tweening.Core.DOGetter<System.String>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;string&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<System.String>), L, pos);
    }

    /// <summary>
    /// Pushes the string getter through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for string.
    /// </summary>
    public DG.Tweening.Core.DOSetter<System.String> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, every string written to it, null included, is ignored.
            return delegate(System.String param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_string_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<System.String> result = new DG.Tweening.Core.DOSetter<System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_string_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_string_Event(func,self);
            DG.Tweening.Core.DOSetter<System.String> result_1 = new DG.Tweening.Core.DOSetter<System.String>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;string&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<System.String>), L, pos);
    }

    /// <summary>
    /// Pushes the string setter unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for Vector2.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // default(Vector2) is (0, 0).
                return default(UnityEngine.Vector2); 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func,self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> result_1 = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
    }

    /// <summary>
    /// Hands the Vector2 getter to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for Vector2.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the incoming vector is ignored.
            return delegate(UnityEngine.Vector2 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func,self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> result_1 = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;Vector2&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
    }

    /// <summary>
    /// Pushes the Vector2 setter onto L's stack.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for Vector3.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // default(Vector3) is (0, 0, 0), the origin.
                return default(UnityEngine.Vector3); 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func,self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector3> result_1 = new DG.Tweening.Core.DOGetter<UnityEngine.Vector3>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
    }

    /// <summary>
    /// Pushes the Vector3 getter unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for Vector3.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the incoming vector is ignored.
            return delegate(UnityEngine.Vector3 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func,self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector3> result_1 = new DG.Tweening.Core.DOSetter<UnityEngine.Vector3>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;Vector3&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
    }

    /// <summary>
    /// Hands the Vector3 setter to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for Vector4.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // default(Vector4) has all four components at 0.
                return default(UnityEngine.Vector4); 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func,self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector4> result_1 = new DG.Tweening.Core.DOGetter<UnityEngine.Vector4>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
    }

    /// <summary>
    /// Pushes the Vector4 getter through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for Vector4.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the incoming vector is ignored.
            return delegate(UnityEngine.Vector4 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func,self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector4> result_1 = new DG.Tweening.Core.DOSetter<UnityEngine.Vector4>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;Vector4&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
    }

    /// <summary>
    /// Pushes the Vector4 setter unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for Quaternion.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // default(Quaternion) is (0, 0, 0, 0), not Quaternion.identity, which is (0, 0, 0,
                // 1). So the fallback is not a valid rotation.
                return default(UnityEngine.Quaternion); 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func,self);
            DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> result_1 = new DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
    }

    /// <summary>
    /// Hands the Quaternion getter to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for Quaternion.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the incoming rotation is ignored.
            return delegate(UnityEngine.Quaternion param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func,self);
            DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> result_1 = new DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;Quaternion&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
    }

    /// <summary>
    /// Pushes the Quaternion setter onto L's stack.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for Color.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // default(Color) is (0, 0, 0, 0): black with zero alpha, which is fully
                // transparent.
                return default(UnityEngine.Color); 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func,self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result_1 = new DG.Tweening.Core.DOGetter<UnityEngine.Color>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
    }

    /// <summary>
    /// Pushes the Color getter unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for Color.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the incoming colour is ignored.
            return delegate(UnityEngine.Color param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func,self);
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result_1 = new DG.Tweening.Core.DOSetter<UnityEngine.Color>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;Color&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
    }

    /// <summary>
    /// Hands the Color setter to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for Rect.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // default(Rect) has position and size all at 0.
                return default(UnityEngine.Rect); 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func,self);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result_1 = new DG.Tweening.Core.DOGetter<UnityEngine.Rect>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }

    /// <summary>
    /// Pushes the Rect getter through ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for Rect.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the incoming rect is ignored.
            return delegate(UnityEngine.Rect param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func,self);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result_1 = new DG.Tweening.Core.DOSetter<UnityEngine.Rect>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;Rect&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }

    /// <summary>
    /// Pushes the Rect setter unchanged.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween getter for RectOffset, which is a class rather than a struct.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // Because RectOffset is a reference type, the fallback yields null, not an empty
                // offset.
                return null; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func,self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result_1 = new DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOGetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }

    /// <summary>
    /// Hands the RectOffset getter to ToLua.Push.
    /// </summary>
    private void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DOTween setter for RectOffset.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the incoming offset object, null or not, is ignored.
            return delegate(UnityEngine.RectOffset param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target_1 = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func,self);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result_1 = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against DOSetter&lt;RectOffset&gt;.
    /// </summary>
    private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
    }

    /// <summary>
    /// Pushes the RectOffset setter onto L's stack.
    /// </summary>
    private void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Camera.CameraCallback, the per-camera delegate Unity uses for its camera render
    /// hooks, from a Lua function.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the camera passed in is ignored.
            return delegate(UnityEngine.Camera param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Camera_CameraCallback_Event target_1 = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func,self);
            UnityEngine.Camera.CameraCallback result_1 = new UnityEngine.Camera.CameraCallback(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Camera.CameraCallback.
    /// </summary>
    private bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }

    /// <summary>
    /// Pushes the CameraCallback unchanged.
    /// </summary>
    private void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Application.AdvertisingIdentifierCallback, whose three parameters are a string, a
    /// bool and a string.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the two strings and the bool are ignored.
            return delegate(System.String param0, System.Boolean param1, System.String param2) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target_1 = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func,self);
            UnityEngine.Application.AdvertisingIdentifierCallback result_1 = new UnityEngine.Application.AdvertisingIdentifierCallback(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Application.AdvertisingIdentifierCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }

    /// <summary>
    /// Hands the callback to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless Application.LowMemoryCallback.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the callback does nothing when Unity calls it.
            return delegate() 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target_1 = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func,self);
            UnityEngine.Application.LowMemoryCallback result_1 = new UnityEngine.Application.LowMemoryCallback(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Application.LowMemoryCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }

    /// <summary>
    /// Pushes the LowMemoryCallback through ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Application.LogCallback, which takes two strings and a LogType.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the log data is ignored.
            return delegate(System.String param0, System.String param1, UnityEngine.LogType param2) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Application_LogCallback_Event target_1 = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func,self);
            UnityEngine.Application.LogCallback result_1 = new UnityEngine.Application.LogCallback(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Application.LogCallback.
    /// </summary>
    private bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }

    /// <summary>
    /// Pushes the LogCallback unchanged.
    /// </summary>
    private void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;bool&gt;. With flag true, the Lua function runs through CallWithSelf.
    /// </summary>
    public System.Action<System.Boolean> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the bool is ignored.
            return delegate(System.Boolean param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_bool_Event target = new DelegateFactory.System_Action_bool_Event(func);
            System.Action<System.Boolean> result = new System.Action<System.Boolean>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_bool_Event target_1 = new DelegateFactory.System_Action_bool_Event(func,self);
            System.Action<System.Boolean> result_1 = new System.Action<System.Boolean>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;bool&gt;.
    /// </summary>
    private bool Check_System_Action_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean>), L, pos);
    }

    /// <summary>
    /// Hands the Action&lt;bool&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_bool(IntPtr L, System.Action<System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;string&gt;.
    /// </summary>
    public System.Action<System.String> System_Action_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the string, null included, is ignored.
            return delegate(System.String param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_string_Event target = new DelegateFactory.System_Action_string_Event(func);
            System.Action<System.String> result = new System.Action<System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_string_Event target_1 = new DelegateFactory.System_Action_string_Event(func,self);
            System.Action<System.String> result_1 = new System.Action<System.String>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;string&gt;.
    /// </summary>
    private bool Check_System_Action_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.String>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;string&gt; onto L's stack.
    /// </summary>
    private void Push_System_Action_string(IntPtr L, System.Action<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a parameterless Func&lt;bool&gt;, where the Lua function supplies the answer.
    /// </summary>
    public System.Func<System.Boolean> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // Without func, the answer is always false.
                return false; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Func_bool_Event target = new DelegateFactory.System_Func_bool_Event(func);
            System.Func<System.Boolean> result = new System.Func<System.Boolean>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_bool_Event target_1 = new DelegateFactory.System_Func_bool_Event(func,self);
            System.Func<System.Boolean> result_1 = new System.Func<System.Boolean>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Func&lt;bool&gt;.
    /// </summary>
    private bool Check_System_Func_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Boolean>), L, pos);
    }

    /// <summary>
    /// Pushes the Func&lt;bool&gt; unchanged.
    /// </summary>
    private void Push_System_Func_bool(IntPtr L, System.Func<System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds AudioClip.PCMReaderCallback, which receives a float array.
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the array is left exactly as the caller passed it.
            return delegate(System.Single[] param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target_1 = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func,self);
            UnityEngine.AudioClip.PCMReaderCallback result_1 = new UnityEngine.AudioClip.PCMReaderCallback(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against AudioClip.PCMReaderCallback.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }

    /// <summary>
    /// Hands the PCMReaderCallback to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds AudioClip.PCMSetPositionCallback, which takes an int.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the position value is ignored.
            return delegate(System.Int32 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target_1 = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func,self);
            UnityEngine.AudioClip.PCMSetPositionCallback result_1 = new UnityEngine.AudioClip.PCMSetPositionCallback(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against AudioClip.PCMSetPositionCallback.
    /// </summary>
    private bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }

    /// <summary>
    /// Pushes the PCMSetPositionCallback through ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;AsyncOperation&gt;, the shape of AsyncOperation's completed event.
    /// </summary>
    public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the operation object is ignored.
            return delegate(UnityEngine.AsyncOperation param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func);
            System.Action<UnityEngine.AsyncOperation> result = new System.Action<UnityEngine.AsyncOperation>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target_1 = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func,self);
            System.Action<UnityEngine.AsyncOperation> result_1 = new System.Action<UnityEngine.AsyncOperation>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;AsyncOperation&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;AsyncOperation&gt; unchanged.
    /// </summary>
    private void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Sprite&gt;. As with every creator here, a non-null func is wrapped in a
    /// new nested _Event object.
    /// </summary>
    public System.Action<UnityEngine.Sprite> System_Action_UnityEngine_Sprite(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the sprite, null or not, is ignored.
            return delegate(UnityEngine.Sprite param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Sprite_Event target = new DelegateFactory.System_Action_UnityEngine_Sprite_Event(func);
            System.Action<UnityEngine.Sprite> result = new System.Action<UnityEngine.Sprite>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_Sprite_Event target_1 = new DelegateFactory.System_Action_UnityEngine_Sprite_Event(func,self);
            System.Action<UnityEngine.Sprite> result_1 = new System.Action<UnityEngine.Sprite>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;Sprite&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Sprite(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Sprite>), L, pos);
    }

    /// <summary>
    /// Hands the Action&lt;Sprite&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_UnityEngine_Sprite(IntPtr L, System.Action<UnityEngine.Sprite> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;UnityEngine.Object&gt;, the broadest Unity-object callback in this set.
    /// </summary>
    public System.Action<UnityEngine.Object> System_Action_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the object is ignored.
            return delegate(UnityEngine.Object param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Object_Event target = new DelegateFactory.System_Action_UnityEngine_Object_Event(func);
            System.Action<UnityEngine.Object> result = new System.Action<UnityEngine.Object>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_Object_Event target_1 = new DelegateFactory.System_Action_UnityEngine_Object_Event(func,self);
            System.Action<UnityEngine.Object> result_1 = new System.Action<UnityEngine.Object>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;UnityEngine.Object&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;UnityEngine.Object&gt; onto L's stack.
    /// </summary>
    private void Push_System_Action_UnityEngine_Object(IntPtr L, System.Action<UnityEngine.Object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;TextAsset&gt;.
    /// </summary>
    public System.Action<UnityEngine.TextAsset> System_Action_UnityEngine_TextAsset(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the text asset is ignored.
            return delegate(UnityEngine.TextAsset param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_TextAsset_Event target = new DelegateFactory.System_Action_UnityEngine_TextAsset_Event(func);
            System.Action<UnityEngine.TextAsset> result = new System.Action<UnityEngine.TextAsset>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_TextAsset_Event target_1 = new DelegateFactory.System_Action_UnityEngine_TextAsset_Event(func,self);
            System.Action<UnityEngine.TextAsset> result_1 = new System.Action<UnityEngine.TextAsset>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;TextAsset&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_TextAsset(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.TextAsset>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;TextAsset&gt; unchanged.
    /// </summary>
    private void Push_System_Action_UnityEngine_TextAsset(IntPtr L, System.Action<UnityEngine.TextAsset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func&lt;UIWidgetsSamples.ChatLine, bool&gt; that tests one chat line through the
    /// Lua function.
    /// </summary>
    public System.Func<UIWidgetsSamples.ChatLine, System.Boolean> System_Func_UIWidgetsSamples_ChatLine_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(UIWidgetsSamples.ChatLine param0) 
            { 
                // Without func, every line fails the test, so a filter using it keeps none.
                return false; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Func_UIWidgetsSamples_ChatLine_bool_Event target = new DelegateFactory.System_Func_UIWidgetsSamples_ChatLine_bool_Event(func);
            System.Func<UIWidgetsSamples.ChatLine, System.Boolean> result = new System.Func<UIWidgetsSamples.ChatLine, System.Boolean>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_UIWidgetsSamples_ChatLine_bool_Event target_1 = new DelegateFactory.System_Func_UIWidgetsSamples_ChatLine_bool_Event(func,self);
            System.Func<UIWidgetsSamples.ChatLine, System.Boolean> result_1 = new System.Func<UIWidgetsSamples.ChatLine, System.Boolean>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Func&lt;ChatLine, bool&gt;.
    /// </summary>
    private bool Check_System_Func_UIWidgetsSamples_ChatLine_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<UIWidgetsSamples.ChatLine, System.Boolean>), L, pos);
    }

    /// <summary>
    /// Hands the chat-line test to ToLua.Push.
    /// </summary>
    private void Push_System_Func_UIWidgetsSamples_ChatLine_bool(IntPtr L, System.Func<UIWidgetsSamples.ChatLine, System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func that maps one sequence of ChatLine to another.
    /// </summary>
    public System.Func<System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>, System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>> System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine> param0) 
            { 
                // Without func, the result is null rather than an empty sequence, so enumerating
                // it directly would throw NullReferenceException.
                return null; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_Event target = new DelegateFactory.System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_Event(func);
            System.Func<System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>, System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>> result = new System.Func<System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>, System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_Event target_1 = new DelegateFactory.System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_Event(func,self);
            System.Func<System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>, System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>> result_1 = new System.Func<System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>, System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against the ChatLine sequence Func type.
    /// </summary>
    private bool Check_System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>, System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>>), L, pos);
    }

    /// <summary>
    /// Pushes the sequence Func unchanged.
    /// </summary>
    private void Push_System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine(IntPtr L, System.Func<System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>, System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;UIWidgets.ListViewItem&gt;.
    /// </summary>
    public System.Action<UIWidgets.ListViewItem> System_Action_UIWidgets_ListViewItem(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the list item is ignored.
            return delegate(UIWidgets.ListViewItem param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UIWidgets_ListViewItem_Event target = new DelegateFactory.System_Action_UIWidgets_ListViewItem_Event(func);
            System.Action<UIWidgets.ListViewItem> result = new System.Action<UIWidgets.ListViewItem>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UIWidgets_ListViewItem_Event target_1 = new DelegateFactory.System_Action_UIWidgets_ListViewItem_Event(func,self);
            System.Action<UIWidgets.ListViewItem> result_1 = new System.Action<UIWidgets.ListViewItem>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;ListViewItem&gt;.
    /// </summary>
    private bool Check_System_Action_UIWidgets_ListViewItem(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UIWidgets.ListViewItem>), L, pos);
    }

    /// <summary>
    /// Hands the Action&lt;ListViewItem&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_UIWidgets_ListViewItem(IntPtr L, System.Action<UIWidgets.ListViewItem> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds SocketClient.PacketDelegate, which takes an int and a NetPacketBase.
    /// </summary>
    public SocketClient.PacketDelegate SocketClient_PacketDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both the int and the packet are ignored.
            return delegate(System.Int32 param0, NetPacketBase param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.SocketClient_PacketDelegate_Event target = new DelegateFactory.SocketClient_PacketDelegate_Event(func);
            SocketClient.PacketDelegate result = new SocketClient.PacketDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.SocketClient_PacketDelegate_Event target_1 = new DelegateFactory.SocketClient_PacketDelegate_Event(func,self);
            SocketClient.PacketDelegate result_1 = new SocketClient.PacketDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against SocketClient.PacketDelegate.
    /// </summary>
    private bool Check_SocketClient_PacketDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SocketClient.PacketDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the PacketDelegate through ToLua.Push.
    /// </summary>
    private void Push_SocketClient_PacketDelegate(IntPtr L, SocketClient.PacketDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds SocketClientBase.VoidDelegate, which, as declared, takes a single int.
    /// </summary>
    public SocketClientBase.VoidDelegate SocketClientBase_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the int is ignored.
            return delegate(System.Int32 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.SocketClientBase_VoidDelegate_Event target = new DelegateFactory.SocketClientBase_VoidDelegate_Event(func);
            SocketClientBase.VoidDelegate result = new SocketClientBase.VoidDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.SocketClientBase_VoidDelegate_Event target_1 = new DelegateFactory.SocketClientBase_VoidDelegate_Event(func,self);
            SocketClientBase.VoidDelegate result_1 = new SocketClientBase.VoidDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against SocketClientBase.VoidDelegate.
    /// </summary>
    private bool Check_SocketClientBase_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SocketClientBase.VoidDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the VoidDelegate unchanged.
    /// </summary>
    private void Push_SocketClientBase_VoidDelegate(IntPtr L, SocketClientBase.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds SocketClientBase.StringDelegate, which takes an int and a string.
    /// </summary>
    public SocketClientBase.StringDelegate SocketClientBase_StringDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both arguments are ignored.
            return delegate(System.Int32 param0, System.String param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.SocketClientBase_StringDelegate_Event target = new DelegateFactory.SocketClientBase_StringDelegate_Event(func);
            SocketClientBase.StringDelegate result = new SocketClientBase.StringDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.SocketClientBase_StringDelegate_Event target_1 = new DelegateFactory.SocketClientBase_StringDelegate_Event(func,self);
            SocketClientBase.StringDelegate result_1 = new SocketClientBase.StringDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against SocketClientBase.StringDelegate.
    /// </summary>
    private bool Check_SocketClientBase_StringDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SocketClientBase.StringDelegate), L, pos);
    }

    /// <summary>
    /// Hands the StringDelegate to ToLua.Push.
    /// </summary>
    private void Push_SocketClientBase_StringDelegate(IntPtr L, SocketClientBase.StringDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds UnityAction&lt;Scene&gt;, the one-scene listener shape used by SceneManager events.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the scene value is ignored.
            return delegate(UnityEngine.SceneManagement.Scene param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target_1 = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func,self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result_1 = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against UnityAction&lt;Scene&gt;.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
    }

    /// <summary>
    /// Pushes the UnityAction&lt;Scene&gt; onto L's stack.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds UnityAction&lt;Scene, Scene&gt;, the two-scene listener shape used by SceneManager
    /// events.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both scenes are ignored.
            return delegate(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target_1 = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func,self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result_1 = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against UnityAction&lt;Scene, Scene&gt;.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
    }

    /// <summary>
    /// Pushes the two-scene UnityAction unchanged.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless NavMesh.OnNavMeshPreUpdate delegate.
    /// </summary>
    public UnityEngine.AI.NavMesh.OnNavMeshPreUpdate UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the delegate does nothing when called.
            return delegate() 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event target = new DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func);
            UnityEngine.AI.NavMesh.OnNavMeshPreUpdate result = new UnityEngine.AI.NavMesh.OnNavMeshPreUpdate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event target_1 = new DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func,self);
            UnityEngine.AI.NavMesh.OnNavMeshPreUpdate result_1 = new UnityEngine.AI.NavMesh.OnNavMeshPreUpdate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against NavMesh.OnNavMeshPreUpdate.
    /// </summary>
    private bool Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate), L, pos);
    }

    /// <summary>
    /// Hands the NavMesh delegate to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L, UnityEngine.AI.NavMesh.OnNavMeshPreUpdate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds UnityAction&lt;bool&gt;, as used by UnityEvent&lt;bool&gt; listeners.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Boolean> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the bool is ignored.
            return delegate(System.Boolean param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_bool_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<System.Boolean> result = new UnityEngine.Events.UnityAction<System.Boolean>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_bool_Event target_1 = new DelegateFactory.UnityEngine_Events_UnityAction_bool_Event(func,self);
            UnityEngine.Events.UnityAction<System.Boolean> result_1 = new UnityEngine.Events.UnityAction<System.Boolean>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against UnityAction&lt;bool&gt;.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Boolean>), L, pos);
    }

    /// <summary>
    /// Pushes the UnityAction&lt;bool&gt; through ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_bool(IntPtr L, UnityEngine.Events.UnityAction<System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Collision&gt;.
    /// </summary>
    public System.Action<UnityEngine.Collision> System_Action_UnityEngine_Collision(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the collision data is ignored.
            return delegate(UnityEngine.Collision param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Collision_Event target = new DelegateFactory.System_Action_UnityEngine_Collision_Event(func);
            System.Action<UnityEngine.Collision> result = new System.Action<UnityEngine.Collision>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_Collision_Event target_1 = new DelegateFactory.System_Action_UnityEngine_Collision_Event(func,self);
            System.Action<UnityEngine.Collision> result_1 = new System.Action<UnityEngine.Collision>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;Collision&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Collision(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Collision>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;Collision&gt; unchanged.
    /// </summary>
    private void Push_System_Action_UnityEngine_Collision(IntPtr L, System.Action<UnityEngine.Collision> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Collider&gt;.
    /// </summary>
    public System.Action<UnityEngine.Collider> System_Action_UnityEngine_Collider(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the collider is ignored.
            return delegate(UnityEngine.Collider param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Collider_Event target = new DelegateFactory.System_Action_UnityEngine_Collider_Event(func);
            System.Action<UnityEngine.Collider> result = new System.Action<UnityEngine.Collider>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_Collider_Event target_1 = new DelegateFactory.System_Action_UnityEngine_Collider_Event(func,self);
            System.Action<UnityEngine.Collider> result_1 = new System.Action<UnityEngine.Collider>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;Collider&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Collider(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Collider>), L, pos);
    }

    /// <summary>
    /// Hands the Action&lt;Collider&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_UnityEngine_Collider(IntPtr L, System.Action<UnityEngine.Collider> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds UGUILongTapListener.PointerDelegate, which takes a GameObject and a PointerEventData.
    /// </summary>
    public UGUILongTapListener.PointerDelegate UGUILongTapListener_PointerDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both the object and the pointer data are ignored.
            return delegate(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UGUILongTapListener_PointerDelegate_Event target = new DelegateFactory.UGUILongTapListener_PointerDelegate_Event(func);
            UGUILongTapListener.PointerDelegate result = new UGUILongTapListener.PointerDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UGUILongTapListener_PointerDelegate_Event target_1 = new DelegateFactory.UGUILongTapListener_PointerDelegate_Event(func,self);
            UGUILongTapListener.PointerDelegate result_1 = new UGUILongTapListener.PointerDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against UGUILongTapListener.PointerDelegate.
    /// </summary>
    private bool Check_UGUILongTapListener_PointerDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UGUILongTapListener.PointerDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the PointerDelegate onto L's stack.
    /// </summary>
    private void Push_UGUILongTapListener_PointerDelegate(IntPtr L, UGUILongTapListener.PointerDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds HttpHelper.HttpRequestCallback, which takes a bool and a string.
    /// </summary>
    public HttpHelper.HttpRequestCallback HttpHelper_HttpRequestCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both arguments are ignored.
            return delegate(System.Boolean param0, System.String param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.HttpHelper_HttpRequestCallback_Event target = new DelegateFactory.HttpHelper_HttpRequestCallback_Event(func);
            HttpHelper.HttpRequestCallback result = new HttpHelper.HttpRequestCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.HttpHelper_HttpRequestCallback_Event target_1 = new DelegateFactory.HttpHelper_HttpRequestCallback_Event(func,self);
            HttpHelper.HttpRequestCallback result_1 = new HttpHelper.HttpRequestCallback(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against HttpHelper.HttpRequestCallback.
    /// </summary>
    private bool Check_HttpHelper_HttpRequestCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(HttpHelper.HttpRequestCallback), L, pos);
    }

    /// <summary>
    /// Pushes the HttpRequestCallback unchanged.
    /// </summary>
    private void Push_HttpHelper_HttpRequestCallback(IntPtr L, HttpHelper.HttpRequestCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds UnityAction&lt;int&gt;, as used by UnityEvent&lt;int&gt; listeners.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Int32> UnityEngine_Events_UnityAction_int(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the int is ignored.
            return delegate(System.Int32 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_int_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func);
            UnityEngine.Events.UnityAction<System.Int32> result = new UnityEngine.Events.UnityAction<System.Int32>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_int_Event target_1 = new DelegateFactory.UnityEngine_Events_UnityAction_int_Event(func,self);
            UnityEngine.Events.UnityAction<System.Int32> result_1 = new UnityEngine.Events.UnityAction<System.Int32>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against UnityAction&lt;int&gt;.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_int(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Int32>), L, pos);
    }

    /// <summary>
    /// Hands the UnityAction&lt;int&gt; to ToLua.Push.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_int(IntPtr L, UnityEngine.Events.UnityAction<System.Int32> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Predicate&lt;string&gt; whose test runs in Lua.
    /// </summary>
    public System.Predicate<System.String> System_Predicate_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.String param0) 
            { 
                // Without func, every string, null included, is rejected.
                return false; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Predicate_string_Event target = new DelegateFactory.System_Predicate_string_Event(func);
            System.Predicate<System.String> result = new System.Predicate<System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Predicate_string_Event target_1 = new DelegateFactory.System_Predicate_string_Event(func,self);
            System.Predicate<System.String> result_1 = new System.Predicate<System.String>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Predicate&lt;string&gt;.
    /// </summary>
    private bool Check_System_Predicate_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<System.String>), L, pos);
    }

    /// <summary>
    /// Pushes the Predicate&lt;string&gt; through ToLua.Push.
    /// </summary>
    private void Push_System_Predicate_string(IntPtr L, System.Predicate<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Comparison&lt;string&gt; for sorting strings with a Lua function as the comparer.
    /// </summary>
    public System.Comparison<System.String> System_Comparison_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.String param0, System.String param1) 
            { 
                // Returning 0 treats every pair of strings as equal, so a sort using it imposes no
                // defined order.
                return 0; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Comparison_string_Event target = new DelegateFactory.System_Comparison_string_Event(func);
            System.Comparison<System.String> result = new System.Comparison<System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Comparison_string_Event target_1 = new DelegateFactory.System_Comparison_string_Event(func,self);
            System.Comparison<System.String> result_1 = new System.Comparison<System.String>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Comparison&lt;string&gt;.
    /// </summary>
    private bool Check_System_Comparison_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.String>), L, pos);
    }

    /// <summary>
    /// Pushes the Comparison&lt;string&gt; unchanged.
    /// </summary>
    private void Push_System_Comparison_string(IntPtr L, System.Comparison<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Cinemachine's CreatePipelineDelegate, which takes a virtual camera, a string and an
    /// array of components.
    /// </summary>
    public Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(Cinemachine.CinemachineVirtualCamera param0, System.String param1, Cinemachine.CinemachineComponentBase[] param2) 
            { 
                // Without func, the result is null.
                return null; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event target = new DelegateFactory.Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(func);
            Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate result = new Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event target_1 = new DelegateFactory.Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(func,self);
            Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate result_1 = new Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against CinemachineVirtualCamera.CreatePipelineDelegate.
    /// </summary>
    private bool Check_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate), L, pos);
    }

    /// <summary>
    /// Hands the CreatePipelineDelegate to ToLua.Push.
    /// </summary>
    private void Push_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L, Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Cinemachine's DestroyPipelineDelegate, which takes a GameObject.
    /// </summary>
    public Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the GameObject is ignored.
            return delegate(UnityEngine.GameObject param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event target = new DelegateFactory.Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(func);
            Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate result = new Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event target_1 = new DelegateFactory.Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(func,self);
            Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate result_1 = new Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against CinemachineVirtualCamera.DestroyPipelineDelegate.
    /// </summary>
    private bool Check_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the DestroyPipelineDelegate onto L's stack.
    /// </summary>
    private void Push_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L, Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Cinemachine's OnPostPipelineStageDelegate. Its third parameter is a CameraState
    /// passed by ref.
    /// </summary>
    public Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the empty body never writes to the ref CameraState, so the caller's
            // state comes back unchanged.
            return delegate(Cinemachine.CinemachineVirtualCameraBase param0, Cinemachine.CinemachineCore.Stage param1, ref Cinemachine.CameraState param2, System.Single param3) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event target = new DelegateFactory.Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event(func);
            Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate result = new Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event target_1 = new DelegateFactory.Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event(func,self);
            Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate result_1 = new Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against CinemachineVirtualCameraBase.OnPostPipelineStageDelegate.
    /// </summary>
    private bool Check_Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the post-stage delegate unchanged.
    /// </summary>
    private void Push_Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate(IntPtr L, Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;PlayableDirector&gt;, the shape of PlayableDirector's played, paused and
    /// stopped events.
    /// </summary>
    public System.Action<UnityEngine.Playables.PlayableDirector> System_Action_UnityEngine_Playables_PlayableDirector(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the director is ignored.
            return delegate(UnityEngine.Playables.PlayableDirector param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Playables_PlayableDirector_Event target = new DelegateFactory.System_Action_UnityEngine_Playables_PlayableDirector_Event(func);
            System.Action<UnityEngine.Playables.PlayableDirector> result = new System.Action<UnityEngine.Playables.PlayableDirector>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_Playables_PlayableDirector_Event target_1 = new DelegateFactory.System_Action_UnityEngine_Playables_PlayableDirector_Event(func,self);
            System.Action<UnityEngine.Playables.PlayableDirector> result_1 = new System.Action<UnityEngine.Playables.PlayableDirector>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;PlayableDirector&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Playables_PlayableDirector(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Playables.PlayableDirector>), L, pos);
    }

    /// <summary>
    /// Hands the Action&lt;PlayableDirector&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_UnityEngine_Playables_PlayableDirector(IntPtr L, System.Action<UnityEngine.Playables.PlayableDirector> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds SDK.SDKCallBack.SdkHandler, which takes two strings.
    /// </summary>
    public SDK.SDKCallBack.SdkHandler SDK_SDKCallBack_SdkHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both strings are ignored.
            return delegate(System.String param0, System.String param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.SDK_SDKCallBack_SdkHandler_Event target = new DelegateFactory.SDK_SDKCallBack_SdkHandler_Event(func);
            SDK.SDKCallBack.SdkHandler result = new SDK.SDKCallBack.SdkHandler(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.SDK_SDKCallBack_SdkHandler_Event target_1 = new DelegateFactory.SDK_SDKCallBack_SdkHandler_Event(func,self);
            SDK.SDKCallBack.SdkHandler result_1 = new SDK.SDKCallBack.SdkHandler(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against SDK.SDKCallBack.SdkHandler.
    /// </summary>
    private bool Check_SDK_SDKCallBack_SdkHandler(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SDK.SDKCallBack.SdkHandler), L, pos);
    }

    /// <summary>
    /// Pushes the SdkHandler through ToLua.Push.
    /// </summary>
    private void Push_SDK_SDKCallBack_SdkHandler(IntPtr L, SDK.SDKCallBack.SdkHandler o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds SDK.SDKCallBack.OnPasteboardCallbackEvent, which takes one string.
    /// </summary>
    public SDK.SDKCallBack.OnPasteboardCallbackEvent SDK_SDKCallBack_OnPasteboardCallbackEvent(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the string is ignored.
            return delegate(System.String param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.SDK_SDKCallBack_OnPasteboardCallbackEvent_Event target = new DelegateFactory.SDK_SDKCallBack_OnPasteboardCallbackEvent_Event(func);
            SDK.SDKCallBack.OnPasteboardCallbackEvent result = new SDK.SDKCallBack.OnPasteboardCallbackEvent(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.SDK_SDKCallBack_OnPasteboardCallbackEvent_Event target_1 = new DelegateFactory.SDK_SDKCallBack_OnPasteboardCallbackEvent_Event(func,self);
            SDK.SDKCallBack.OnPasteboardCallbackEvent result_1 = new SDK.SDKCallBack.OnPasteboardCallbackEvent(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against SDK.SDKCallBack.OnPasteboardCallbackEvent.
    /// </summary>
    private bool Check_SDK_SDKCallBack_OnPasteboardCallbackEvent(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SDK.SDKCallBack.OnPasteboardCallbackEvent), L, pos);
    }

    /// <summary>
    /// Pushes the pasteboard callback unchanged.
    /// </summary>
    private void Push_SDK_SDKCallBack_OnPasteboardCallbackEvent(IntPtr L, SDK.SDKCallBack.OnPasteboardCallbackEvent o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds SDK.SDKCallBack.OpenPhotoLibrary, which takes a Texture2D.
    /// </summary>
    public SDK.SDKCallBack.OpenPhotoLibrary SDK_SDKCallBack_OpenPhotoLibrary(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the texture is ignored.
            return delegate(UnityEngine.Texture2D param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.SDK_SDKCallBack_OpenPhotoLibrary_Event target = new DelegateFactory.SDK_SDKCallBack_OpenPhotoLibrary_Event(func);
            SDK.SDKCallBack.OpenPhotoLibrary result = new SDK.SDKCallBack.OpenPhotoLibrary(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.SDK_SDKCallBack_OpenPhotoLibrary_Event target_1 = new DelegateFactory.SDK_SDKCallBack_OpenPhotoLibrary_Event(func,self);
            SDK.SDKCallBack.OpenPhotoLibrary result_1 = new SDK.SDKCallBack.OpenPhotoLibrary(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against SDK.SDKCallBack.OpenPhotoLibrary.
    /// </summary>
    private bool Check_SDK_SDKCallBack_OpenPhotoLibrary(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SDK.SDKCallBack.OpenPhotoLibrary), L, pos);
    }

    /// <summary>
    /// Hands the OpenPhotoLibrary delegate to ToLua.Push.
    /// </summary>
    private void Push_SDK_SDKCallBack_OpenPhotoLibrary(IntPtr L, SDK.SDKCallBack.OpenPhotoLibrary o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;TMPro.TMP_TextInfo&gt;.
    /// </summary>
    public System.Action<TMPro.TMP_TextInfo> System_Action_TMPro_TMP_TextInfo(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the text info is ignored.
            return delegate(TMPro.TMP_TextInfo param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_TMPro_TMP_TextInfo_Event target = new DelegateFactory.System_Action_TMPro_TMP_TextInfo_Event(func);
            System.Action<TMPro.TMP_TextInfo> result = new System.Action<TMPro.TMP_TextInfo>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_TMPro_TMP_TextInfo_Event target_1 = new DelegateFactory.System_Action_TMPro_TMP_TextInfo_Event(func,self);
            System.Action<TMPro.TMP_TextInfo> result_1 = new System.Action<TMPro.TMP_TextInfo>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;TMP_TextInfo&gt;.
    /// </summary>
    private bool Check_System_Action_TMPro_TMP_TextInfo(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<TMPro.TMP_TextInfo>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;TMP_TextInfo&gt; onto L's stack.
    /// </summary>
    private void Push_System_Action_TMPro_TMP_TextInfo(IntPtr L, System.Action<TMPro.TMP_TextInfo> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func that maps one sequence of TextListViewData to another. It follows the same
    /// pattern as the ChatLine variant.
    /// </summary>
    public System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>> System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.Collections.Generic.IEnumerable<TextListViewData> param0) 
            { 
                // Without func, the result is null rather than an empty sequence, so a consumer
                // must handle null before enumerating.
                return null; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData_Event target = new DelegateFactory.System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData_Event(func);
            System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>> result = new System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData_Event target_1 = new DelegateFactory.System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData_Event(func,self);
            System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>> result_1 = new System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against the TextListViewData sequence Func type.
    /// </summary>
    private bool Check_System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>>), L, pos);
    }

    /// <summary>
    /// Pushes the sequence Func unchanged.
    /// </summary>
    private void Push_System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData(IntPtr L, System.Func<System.Collections.Generic.IEnumerable<TextListViewData>, System.Collections.Generic.IEnumerable<TextListViewData>> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds JoyStick.VoidDelegate, which, as declared, takes a single string.
    /// </summary>
    public JoyStick.VoidDelegate JoyStick_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the string is ignored.
            return delegate(System.String param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.JoyStick_VoidDelegate_Event target = new DelegateFactory.JoyStick_VoidDelegate_Event(func);
            JoyStick.VoidDelegate result = new JoyStick.VoidDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.JoyStick_VoidDelegate_Event target_1 = new DelegateFactory.JoyStick_VoidDelegate_Event(func,self);
            JoyStick.VoidDelegate result_1 = new JoyStick.VoidDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against JoyStick.VoidDelegate.
    /// </summary>
    private bool Check_JoyStick_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(JoyStick.VoidDelegate), L, pos);
    }

    /// <summary>
    /// Hands the JoyStick delegate to ToLua.Push.
    /// </summary>
    private void Push_JoyStick_VoidDelegate(IntPtr L, JoyStick.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;GameObject, object&gt;.
    /// </summary>
    public System.Action<UnityEngine.GameObject, System.Object> System_Action_UnityEngine_GameObject_object(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both the GameObject and the object are ignored.
            return delegate(UnityEngine.GameObject param0, System.Object param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_GameObject_object_Event target = new DelegateFactory.System_Action_UnityEngine_GameObject_object_Event(func);
            System.Action<UnityEngine.GameObject, System.Object> result = new System.Action<UnityEngine.GameObject, System.Object>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_GameObject_object_Event target_1 = new DelegateFactory.System_Action_UnityEngine_GameObject_object_Event(func,self);
            System.Action<UnityEngine.GameObject, System.Object> result_1 = new System.Action<UnityEngine.GameObject, System.Object>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;GameObject, object&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_GameObject_object(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, System.Object>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;GameObject, object&gt; through ToLua.Push.
    /// </summary>
    private void Push_System_Action_UnityEngine_GameObject_object(IntPtr L, System.Action<UnityEngine.GameObject, System.Object> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;bool, string&gt;.
    /// </summary>
    public System.Action<System.Boolean, System.String> System_Action_bool_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both arguments are ignored.
            return delegate(System.Boolean param0, System.String param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_bool_string_Event target = new DelegateFactory.System_Action_bool_string_Event(func);
            System.Action<System.Boolean, System.String> result = new System.Action<System.Boolean, System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_bool_string_Event target_1 = new DelegateFactory.System_Action_bool_string_Event(func,self);
            System.Action<System.Boolean, System.String> result_1 = new System.Action<System.Boolean, System.String>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;bool, string&gt;.
    /// </summary>
    private bool Check_System_Action_bool_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean, System.String>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;bool, string&gt; unchanged.
    /// </summary>
    private void Push_System_Action_bool_string(IntPtr L, System.Action<System.Boolean, System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;int, JSONNode&gt; for the embedded browser's JSON values.
    /// </summary>
    public System.Action<System.Int32, ZenFulcrum.EmbeddedBrowser.JSONNode> System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the int and the JSON node are ignored.
            return delegate(System.Int32 param0, ZenFulcrum.EmbeddedBrowser.JSONNode param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode_Event target = new DelegateFactory.System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(func);
            System.Action<System.Int32, ZenFulcrum.EmbeddedBrowser.JSONNode> result = new System.Action<System.Int32, ZenFulcrum.EmbeddedBrowser.JSONNode>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode_Event target_1 = new DelegateFactory.System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(func,self);
            System.Action<System.Int32, ZenFulcrum.EmbeddedBrowser.JSONNode> result_1 = new System.Action<System.Int32, ZenFulcrum.EmbeddedBrowser.JSONNode>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;int, JSONNode&gt;.
    /// </summary>
    private bool Check_System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32, ZenFulcrum.EmbeddedBrowser.JSONNode>), L, pos);
    }

    /// <summary>
    /// Hands the Action&lt;int, JSONNode&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode(IntPtr L, System.Action<System.Int32, ZenFulcrum.EmbeddedBrowser.JSONNode> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;string, string&gt;.
    /// </summary>
    public System.Action<System.String, System.String> System_Action_string_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both strings are ignored.
            return delegate(System.String param0, System.String param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_string_string_Event target = new DelegateFactory.System_Action_string_string_Event(func);
            System.Action<System.String, System.String> result = new System.Action<System.String, System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_string_string_Event target_1 = new DelegateFactory.System_Action_string_string_Event(func,self);
            System.Action<System.String, System.String> result_1 = new System.Action<System.String, System.String>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;string, string&gt;.
    /// </summary>
    private bool Check_System_Action_string_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.String, System.String>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;string, string&gt; onto L's stack.
    /// </summary>
    private void Push_System_Action_string_string(IntPtr L, System.Action<System.String, System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Texture2D&gt;.
    /// </summary>
    public System.Action<UnityEngine.Texture2D> System_Action_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the texture is ignored.
            return delegate(UnityEngine.Texture2D param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Texture2D_Event target = new DelegateFactory.System_Action_UnityEngine_Texture2D_Event(func);
            System.Action<UnityEngine.Texture2D> result = new System.Action<UnityEngine.Texture2D>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_Texture2D_Event target_1 = new DelegateFactory.System_Action_UnityEngine_Texture2D_Event(func,self);
            System.Action<UnityEngine.Texture2D> result_1 = new System.Action<UnityEngine.Texture2D>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;Texture2D&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Texture2D(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;Texture2D&gt; unchanged.
    /// </summary>
    private void Push_System_Action_UnityEngine_Texture2D(IntPtr L, System.Action<UnityEngine.Texture2D> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;JSONNode&gt; taking one embedded-browser JSON value.
    /// </summary>
    public System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the node is ignored.
            return delegate(ZenFulcrum.EmbeddedBrowser.JSONNode param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event target = new DelegateFactory.System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(func);
            System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> result = new System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event target_1 = new DelegateFactory.System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(func,self);
            System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> result_1 = new System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;JSONNode&gt;.
    /// </summary>
    private bool Check_System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode>), L, pos);
    }

    /// <summary>
    /// Hands the Action&lt;JSONNode&gt; to ToLua.Push.
    /// </summary>
    private void Push_System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode(IntPtr L, System.Action<ZenFulcrum.EmbeddedBrowser.JSONNode> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;string, bool, string&gt;.
    /// </summary>
    public System.Action<System.String, System.Boolean, System.String> System_Action_string_bool_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, all three arguments are ignored.
            return delegate(System.String param0, System.Boolean param1, System.String param2) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_string_bool_string_Event target = new DelegateFactory.System_Action_string_bool_string_Event(func);
            System.Action<System.String, System.Boolean, System.String> result = new System.Action<System.String, System.Boolean, System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_string_bool_string_Event target_1 = new DelegateFactory.System_Action_string_bool_string_Event(func,self);
            System.Action<System.String, System.Boolean, System.String> result_1 = new System.Action<System.String, System.Boolean, System.String>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;string, bool, string&gt;.
    /// </summary>
    private bool Check_System_Action_string_bool_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.String, System.Boolean, System.String>), L, pos);
    }

    /// <summary>
    /// Pushes the three-argument action through ToLua.Push.
    /// </summary>
    private void Push_System_Action_string_bool_string(IntPtr L, System.Action<System.String, System.Boolean, System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;bool, bool&gt;.
    /// </summary>
    public System.Action<System.Boolean, System.Boolean> System_Action_bool_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both flags are ignored.
            return delegate(System.Boolean param0, System.Boolean param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_bool_bool_Event target = new DelegateFactory.System_Action_bool_bool_Event(func);
            System.Action<System.Boolean, System.Boolean> result = new System.Action<System.Boolean, System.Boolean>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_bool_bool_Event target_1 = new DelegateFactory.System_Action_bool_bool_Event(func,self);
            System.Action<System.Boolean, System.Boolean> result_1 = new System.Action<System.Boolean, System.Boolean>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Action&lt;bool, bool&gt;.
    /// </summary>
    private bool Check_System_Action_bool_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Boolean, System.Boolean>), L, pos);
    }

    /// <summary>
    /// Pushes the Action&lt;bool, bool&gt; unchanged.
    /// </summary>
    private void Push_System_Action_bool_bool(IntPtr L, System.Action<System.Boolean, System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the embedded browser's Browser.JSCallback, which takes a JSONNode.
    /// </summary>
    public ZenFulcrum.EmbeddedBrowser.Browser.JSCallback ZenFulcrum_EmbeddedBrowser_Browser_JSCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the node passed in is ignored.
            return delegate(ZenFulcrum.EmbeddedBrowser.JSONNode param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event target = new DelegateFactory.ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event(func);
            ZenFulcrum.EmbeddedBrowser.Browser.JSCallback result = new ZenFulcrum.EmbeddedBrowser.Browser.JSCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event target_1 = new DelegateFactory.ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event(func,self);
            ZenFulcrum.EmbeddedBrowser.Browser.JSCallback result_1 = new ZenFulcrum.EmbeddedBrowser.Browser.JSCallback(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Browser.JSCallback.
    /// </summary>
    private bool Check_ZenFulcrum_EmbeddedBrowser_Browser_JSCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ZenFulcrum.EmbeddedBrowser.Browser.JSCallback), L, pos);
    }

    /// <summary>
    /// Hands the JSCallback to ToLua.Push.
    /// </summary>
    private void Push_ZenFulcrum_EmbeddedBrowser_Browser_JSCallback(IntPtr L, ZenFulcrum.EmbeddedBrowser.Browser.JSCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Spine's SkeletonGraphic.SkeletonRendererDelegate, which takes the SkeletonGraphic.
    /// </summary>
    public Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the graphic is ignored.
            return delegate(Spine.Unity.SkeletonGraphic param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate result = new Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event target_1 = new DelegateFactory.Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event(func,self);
            Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate result_1 = new Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against SkeletonGraphic.SkeletonRendererDelegate.
    /// </summary>
    private bool Check_Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the SkeletonRendererDelegate onto L's stack.
    /// </summary>
    private void Push_Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonGraphic.SkeletonRendererDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Spine's UpdateBonesDelegate, which takes an ISkeletonAnimation.
    /// </summary>
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the animation is ignored and no bones are touched here.
            return delegate(Spine.Unity.ISkeletonAnimation param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate result = new Spine.Unity.UpdateBonesDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target_1 = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func,self);
            Spine.Unity.UpdateBonesDelegate result_1 = new Spine.Unity.UpdateBonesDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Spine.Unity.UpdateBonesDelegate.
    /// </summary>
    private bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the UpdateBonesDelegate unchanged.
    /// </summary>
    private void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Spine's MeshGeneratorDelegate, which takes MeshGeneratorBuffers.
    /// </summary>
    public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the buffers are left as passed in.
            return delegate(Spine.Unity.MeshGeneratorBuffers param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate result = new Spine.Unity.MeshGeneratorDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target_1 = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func,self);
            Spine.Unity.MeshGeneratorDelegate result_1 = new Spine.Unity.MeshGeneratorDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against Spine.Unity.MeshGeneratorDelegate.
    /// </summary>
    private bool Check_Spine_Unity_MeshGeneratorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
    }

    /// <summary>
    /// Hands the MeshGeneratorDelegate to ToLua.Push.
    /// </summary>
    private void Push_Spine_Unity_MeshGeneratorDelegate(IntPtr L, Spine.Unity.MeshGeneratorDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Spine's AnimationState.TrackEntryDelegate, which takes a TrackEntry.
    /// </summary>
    public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, the track entry is ignored.
            return delegate(Spine.TrackEntry param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func);
            Spine.AnimationState.TrackEntryDelegate result = new Spine.AnimationState.TrackEntryDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event target_1 = new DelegateFactory.Spine_AnimationState_TrackEntryDelegate_Event(func,self);
            Spine.AnimationState.TrackEntryDelegate result_1 = new Spine.AnimationState.TrackEntryDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against AnimationState.TrackEntryDelegate.
    /// </summary>
    private bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the TrackEntryDelegate through ToLua.Push.
    /// </summary>
    private void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Spine's AnimationState.TrackEntryEventDelegate, which takes a TrackEntry and a
    /// Spine.Event.
    /// </summary>
    public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // With no func, both the entry and the event are ignored.
            return delegate(Spine.TrackEntry param0, Spine.Event param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func);
            Spine.AnimationState.TrackEntryEventDelegate result = new Spine.AnimationState.TrackEntryEventDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event target_1 = new DelegateFactory.Spine_AnimationState_TrackEntryEventDelegate_Event(func,self);
            Spine.AnimationState.TrackEntryEventDelegate result_1 = new Spine.AnimationState.TrackEntryEventDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks slot pos against AnimationState.TrackEntryEventDelegate.
    /// </summary>
    private bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the TrackEntryEventDelegate unchanged.
    /// </summary>
    private void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
    {
        ToLua.Push(L, o);
    }
}
