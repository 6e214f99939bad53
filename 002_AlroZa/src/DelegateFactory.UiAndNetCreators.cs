/*
 * Turns Lua functions into typed C# delegates for a series of UI, network, tween, scroll, texture
 * and scene callback types, and moves those delegates across the Lua stack. Each delegate type
 * gets three members. A creator returns an empty delegate, a wrapper bound to Call, or a wrapper
 * bound to CallWithSelf. A Check method asks TypeChecker whether the value at stack index pos of
 * state L fits that delegate type. A Push method hands a delegate to L through ToLua. Every
 * creator builds its _Event wrapper first, binds the new delegate to one of its methods, then
 * copies the delegate's MethodInfo into the wrapper's method field.
 */
using System;
using LuaInterface;


public partial class DelegateFactory
{
    /// <summary>
    /// The branches test func before flag, so a null func always gives the empty delegate even when
    /// flag is true and self is set. When flag is false, self is never handed on, so a non-null
    /// self is dropped. Example: (f, t, false) yields a delegate on Call of a wrapper holding only
    /// f, and (f, t, true) yields one on CallWithSelf of a wrapper holding f and t.
    /// </summary>
    public SocketClientBase.PacketDelegate SocketClientBase_PacketDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // This empty delegate takes the same (int, NetPacketBase) arguments and ignores them,
            // so this creator never returns null.
            return delegate(int param0, NetPacketBase param1) 
            { 
            };
        }
        else if (!flag)
        {
            // Built from func alone; self plays no part in this branch.
            DelegateFactory.SocketClientBase_PacketDelegate_Event target = new DelegateFactory.SocketClientBase_PacketDelegate_Event(func);
            SocketClientBase.PacketDelegate result = new SocketClientBase.PacketDelegate(target.Call);
            // result.Method is the MethodInfo of target.Call, read back from the delegate just
            // created. The wrapper has to exist before the delegate can be bound to it, so this
            // field can only be filled afterwards.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper keeps self next to func here, and the delegate binds CallWithSelf
            // instead of Call.
            DelegateFactory.SocketClientBase_PacketDelegate_Event target_1 = new DelegateFactory.SocketClientBase_PacketDelegate_Event(func,self);
            SocketClientBase.PacketDelegate result_1 = new SocketClientBase.PacketDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Returns TypeChecker's verdict on whether the value at stack index pos in state L can serve
    /// as a SocketClientBase.PacketDelegate.
    /// </summary>
    private bool Check_SocketClientBase_PacketDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SocketClientBase.PacketDelegate), L, pos);
    }

    /// <summary>
    /// Pushes o onto the stack of L through ToLua.Push, the reverse direction of the Check method
    /// above.
    /// </summary>
    private void Push_SocketClientBase_PacketDelegate(IntPtr L, SocketClientBase.PacketDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three-way choice for the single-GameObject listener delegate. Only func's nullness and
    /// flag matter: self is used only when flag is true and func is non-null.
    /// </summary>
    public UGUIEventListener.VoidDelegate UGUIEventListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No-op that accepts the GameObject and returns nothing, standing in when no Lua
            // function is given.
            return delegate(UnityEngine.GameObject param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UGUIEventListener_VoidDelegate_Event target = new DelegateFactory.UGUIEventListener_VoidDelegate_Event(func);
            UGUIEventListener.VoidDelegate result = new UGUIEventListener.VoidDelegate(target.Call);
            // Record the bound method's MethodInfo on the wrapper only after the delegate exists,
            // because result.Method is read from that delegate.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Self-bound case: func and self go into one wrapper, and its CallWithSelf becomes the
            // delegate's target.
            DelegateFactory.UGUIEventListener_VoidDelegate_Event target_1 = new DelegateFactory.UGUIEventListener_VoidDelegate_Event(func,self);
            UGUIEventListener.VoidDelegate result_1 = new UGUIEventListener.VoidDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Asks TypeChecker whether the value at pos matches UGUIEventListener.VoidDelegate.
    /// </summary>
    private bool Check_UGUIEventListener_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UGUIEventListener.VoidDelegate), L, pos);
    }

    private void Push_UGUIEventListener_VoidDelegate(IntPtr L, UGUIEventListener.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UGUIEventListener.PointerDelegate taking a GameObject and PointerEventData. With
    /// func null the result is a no-op of that shape. Otherwise flag selects Call (func only) or
    /// CallWithSelf (func and self).
    /// </summary>
    public UGUIEventListener.PointerDelegate UGUIEventListener_PointerDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UGUIEventListener_PointerDelegate_Event target = new DelegateFactory.UGUIEventListener_PointerDelegate_Event(func);
            UGUIEventListener.PointerDelegate result = new UGUIEventListener.PointerDelegate(target.Call);
            // The method field receives the MethodInfo of target.Call, taken from the delegate
            // just bound to it.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UGUIEventListener_PointerDelegate_Event target_1 = new DelegateFactory.UGUIEventListener_PointerDelegate_Event(func,self);
            UGUIEventListener.PointerDelegate result_1 = new UGUIEventListener.PointerDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Type test against UGUIEventListener.PointerDelegate. It is kept apart from the
    /// UGUIClickListener check below because the two delegate types have the same parameters but
    /// are distinct types.
    /// </summary>
    private bool Check_UGUIEventListener_PointerDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UGUIEventListener.PointerDelegate), L, pos);
    }

    private void Push_UGUIEventListener_PointerDelegate(IntPtr L, UGUIEventListener.PointerDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same parameters as the UGUIEventListener pointer creator above, yet it produces a
    /// UGUIClickListener.PointerDelegate and uses its own _Event wrapper type. Delegates of the two
    /// types cannot be assigned to each other.
    /// </summary>
    public UGUIClickListener.PointerDelegate UGUIClickListener_PointerDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Empty pointer handler; both arguments are ignored.
            return delegate(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UGUIClickListener_PointerDelegate_Event target = new DelegateFactory.UGUIClickListener_PointerDelegate_Event(func);
            UGUIClickListener.PointerDelegate result = new UGUIClickListener.PointerDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // flag true: the wrapper keeps self, and CallWithSelf is bound.
            DelegateFactory.UGUIClickListener_PointerDelegate_Event target_1 = new DelegateFactory.UGUIClickListener_PointerDelegate_Event(func,self);
            UGUIClickListener.PointerDelegate result_1 = new UGUIClickListener.PointerDelegate(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    private bool Check_UGUIClickListener_PointerDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UGUIClickListener.PointerDelegate), L, pos);
    }

    private void Push_UGUIClickListener_PointerDelegate(IntPtr L, UGUIClickListener.PointerDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates a RectTransform.ReapplyDrivenProperties delegate, which takes one RectTransform and
    /// returns nothing. Nullness of func, then flag, picks the branch.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No-op taking the RectTransform argument.
            return delegate(UnityEngine.RectTransform param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target_1 = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func,self);
            UnityEngine.RectTransform.ReapplyDrivenProperties result_1 = new UnityEngine.RectTransform.ReapplyDrivenProperties(target_1.CallWithSelf);
            // Copy the MethodInfo of CallWithSelf from the finished delegate onto the wrapper.
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Type test against UnityEngine.RectTransform.ReapplyDrivenProperties for stack index pos.
    /// </summary>
    private bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }

    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates a parameterless Canvas.WillRenderCanvases delegate. The wrapper therefore has no
    /// arguments to forward, and with flag true it carries only self beside func.
    /// </summary>
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // A parameterless no-op is the fallback for a null func.
            return delegate() 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func);
            UnityEngine.Canvas.WillRenderCanvases result = new UnityEngine.Canvas.WillRenderCanvases(target.Call);
            // The delegate is created first so that result.Method can supply the MethodInfo for
            // the wrapper's method field.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target_1 = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func,self);
            UnityEngine.Canvas.WillRenderCanvases result_1 = new UnityEngine.Canvas.WillRenderCanvases(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks the value at pos against UnityEngine.Canvas.WillRenderCanvases.
    /// </summary>
    private bool Check_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }

    private void Push_UnityEngine_Canvas_WillRenderCanvases(IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates an InputField.OnValidateInput delegate with parameters (string, int, char) and a
    /// char result. Unlike the void creators, the null-func fallback has to produce a return value.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.String param0, System.Int32 param1, System.Char param2) 
            { 
                // The fallback answers '\0' for any input. Example: calling it with ("ab", 2, 'c')
                // returns '\0', not the supplied 'c'.
                return '\0'; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func);
            // Bound to target.Call, so the char this delegate returns is whatever the wrapper's
            // Call returns.
            UnityEngine.UI.InputField.OnValidateInput result = new UnityEngine.UI.InputField.OnValidateInput(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target_1 = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func,self);
            UnityEngine.UI.InputField.OnValidateInput result_1 = new UnityEngine.UI.InputField.OnValidateInput(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Type test against UnityEngine.UI.InputField.OnValidateInput.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }

    private void Push_UnityEngine_UI_InputField_OnValidateInput(IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction taking a string. The branch is chosen by func being null, then by flag.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.String> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No-op for one string argument, returned when func is null whatever self and flag
            // are.
            return delegate(System.String param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<System.String> result = new UnityEngine.Events.UnityAction<System.String>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_string_Event target_1 = new DelegateFactory.UnityEngine_Events_UnityAction_string_Event(func,self);
            // Self-bound variant: the UnityAction's target is CallWithSelf on a wrapper holding
            // func and self.
            UnityEngine.Events.UnityAction<System.String> result_1 = new UnityEngine.Events.UnityAction<System.String>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks the value at pos against the closed generic UnityAction&lt;string&gt;. A UnityAction
    /// of any other argument type is a different type.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_string(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.String>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_string(IntPtr L, UnityEngine.Events.UnityAction<System.String> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;UITweener&gt;. Nullness of func, then flag, decides between the empty,
    /// plain and self-bound forms.
    /// </summary>
    public System.Action<UITweener> System_Action_UITweener(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Empty action that takes the UITweener and ignores it.
            return delegate(UITweener param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UITweener_Event target = new DelegateFactory.System_Action_UITweener_Event(func);
            System.Action<UITweener> result = new System.Action<UITweener>(target.Call);
            // result.Method refers to target.Call; the wrapper keeps it in its method field.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UITweener_Event target_1 = new DelegateFactory.System_Action_UITweener_Event(func,self);
            System.Action<UITweener> result_1 = new System.Action<UITweener>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Type test against System.Action&lt;UITweener&gt;.
    /// </summary>
    private bool Check_System_Action_UITweener(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UITweener>), L, pos);
    }

    private void Push_System_Action_UITweener(IntPtr L, System.Action<UITweener> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates a parameterless EventDelegate.Callback, with the same branch order as the other
    /// creators: a null func wins over flag.
    /// </summary>
    public EventDelegate.Callback EventDelegate_Callback(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Parameterless no-op fallback.
            return delegate() 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.EventDelegate_Callback_Event target = new DelegateFactory.EventDelegate_Callback_Event(func);
            EventDelegate.Callback result = new EventDelegate.Callback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.EventDelegate_Callback_Event target_1 = new DelegateFactory.EventDelegate_Callback_Event(func,self);
            EventDelegate.Callback result_1 = new EventDelegate.Callback(target_1.CallWithSelf);
            // Store CallWithSelf's MethodInfo on the wrapper after binding.
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks the value at pos against EventDelegate.Callback. That type is distinct from
    /// Canvas.WillRenderCanvases even though both take no arguments.
    /// </summary>
    private bool Check_EventDelegate_Callback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos);
    }

    private void Push_EventDelegate_Callback(IntPtr L, EventDelegate.Callback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;float&gt;. With func null the result discards the float. Otherwise
    /// flag picks Call or CallWithSelf on a new wrapper.
    /// </summary>
    public UnityEngine.Events.UnityAction<System.Single> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.Single param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_float_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<System.Single> result = new UnityEngine.Events.UnityAction<System.Single>(target.Call);
            // MethodInfo comes from the delegate, so this line must follow the delegate's
            // construction.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_float_Event target_1 = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func,self);
            UnityEngine.Events.UnityAction<System.Single> result_1 = new UnityEngine.Events.UnityAction<System.Single>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Type test against UnityAction&lt;System.Single&gt;, the closed generic for float.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_float(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<System.Single>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_float(IntPtr L, UnityEngine.Events.UnityAction<System.Single> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action taking a byte array. The array reference is passed through to the wrapper
    /// as given, and the fallback ignores it.
    /// </summary>
    public System.Action<System.Byte[]> System_Action_bytes(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No-op for the byte array; a null array reaches it as a plain argument and is ignored
            // like any other.
            return delegate(System.Byte[] param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_bytes_Event target = new DelegateFactory.System_Action_bytes_Event(func);
            System.Action<System.Byte[]> result = new System.Action<System.Byte[]>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_bytes_Event target_1 = new DelegateFactory.System_Action_bytes_Event(func,self);
            // Self branch: the array handler binds CallWithSelf on a wrapper that holds func and
            // self.
            System.Action<System.Byte[]> result_1 = new System.Action<System.Byte[]>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks the value at pos against System.Action&lt;System.Byte[]&gt;.
    /// </summary>
    private bool Check_System_Action_bytes(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Byte[]>), L, pos);
    }

    private void Push_System_Action_bytes(IntPtr L, System.Action<System.Byte[]> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates a Func&lt;bool, Texture2D&gt;, a delegate that returns a texture for a bool
    /// argument. Because it returns a value, its null-func fallback must return one too.
    /// </summary>
    public System.Func<System.Boolean, UnityEngine.Texture2D> System_Func_bool_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.Boolean param0) 
            { 
                // Fallback result is null for either argument. Example: invoking it with true or
                // false both give null.
                return null; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Func_bool_UnityEngine_Texture2D_Event target = new DelegateFactory.System_Func_bool_UnityEngine_Texture2D_Event(func);
            // The returned texture is whatever target.Call produces; this method only binds it.
            System.Func<System.Boolean, UnityEngine.Texture2D> result = new System.Func<System.Boolean, UnityEngine.Texture2D>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_bool_UnityEngine_Texture2D_Event target_1 = new DelegateFactory.System_Func_bool_UnityEngine_Texture2D_Event(func,self);
            System.Func<System.Boolean, UnityEngine.Texture2D> result_1 = new System.Func<System.Boolean, UnityEngine.Texture2D>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Type test against System.Func&lt;System.Boolean, UnityEngine.Texture2D&gt;.
    /// </summary>
    private bool Check_System_Func_bool_UnityEngine_Texture2D(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Boolean, UnityEngine.Texture2D>), L, pos);
    }

    private void Push_System_Func_bool_UnityEngine_Texture2D(IntPtr L, System.Func<System.Boolean, UnityEngine.Texture2D> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates a parameterless Func&lt;Texture2D&gt;. Func&lt;Texture2D&gt; and Func&lt;bool,
    /// Texture2D&gt; are different types, so each has its own creator, wrapper, check and push.
    /// </summary>
    public System.Func<UnityEngine.Texture2D> System_Func_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate() 
            { 
                // The parameterless fallback also returns null.
                return null; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Func_UnityEngine_Texture2D_Event target = new DelegateFactory.System_Func_UnityEngine_Texture2D_Event(func);
            System.Func<UnityEngine.Texture2D> result = new System.Func<UnityEngine.Texture2D>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_UnityEngine_Texture2D_Event target_1 = new DelegateFactory.System_Func_UnityEngine_Texture2D_Event(func,self);
            // Self-bound form of the texture provider, bound to CallWithSelf.
            System.Func<UnityEngine.Texture2D> result_1 = new System.Func<UnityEngine.Texture2D>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks the value at pos against System.Func&lt;UnityEngine.Texture2D&gt;.
    /// </summary>
    private bool Check_System_Func_UnityEngine_Texture2D(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.Texture2D>), L, pos);
    }

    private void Push_System_Func_UnityEngine_Texture2D(IntPtr L, System.Func<UnityEngine.Texture2D> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates a Func&lt;float, bool&gt;. Func is non-null and flag decides whether self is kept.
    /// </summary>
    public System.Func<System.Single, System.Boolean> System_Func_float_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            return delegate(System.Single param0) 
            { 
                // Fallback predicate: false for every float. Example: 0.5f and -1f both return
                // false.
                return false; 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Func_float_bool_Event target = new DelegateFactory.System_Func_float_bool_Event(func);
            // The bool result of this delegate is whatever the wrapper's Call yields.
            System.Func<System.Single, System.Boolean> result = new System.Func<System.Single, System.Boolean>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Func_float_bool_Event target_1 = new DelegateFactory.System_Func_float_bool_Event(func,self);
            System.Func<System.Single, System.Boolean> result_1 = new System.Func<System.Single, System.Boolean>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Type test against System.Func&lt;System.Single, System.Boolean&gt;.
    /// </summary>
    private bool Check_System_Func_float_bool(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Single, System.Boolean>), L, pos);
    }

    private void Push_System_Func_float_bool(IntPtr L, System.Func<System.Single, System.Boolean> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a UnityAction&lt;Vector2&gt;. Vector2 is a struct, so the fallback and the wrappers
    /// each receive their own copy of the argument.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No-op that takes a Vector2 value.
            return delegate(UnityEngine.Vector2 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> result = new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target_1 = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func,self);
            // Self branch: the Vector2 handler binds CallWithSelf on a wrapper holding func and
            // self.
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> result_1 = new UnityEngine.Events.UnityAction<UnityEngine.Vector2>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks the value at pos against UnityAction&lt;UnityEngine.Vector2&gt;.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), L, pos);
    }

    private void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates a ScrollList.OnItemRender delegate taking an int and a Transform. The branch rules
    /// match the other creators.
    /// </summary>
    public ScrollList.OnItemRender ScrollList_OnItemRender(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Empty renderer that ignores both the int and the Transform.
            return delegate(System.Int32 param0, UnityEngine.Transform param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.ScrollList_OnItemRender_Event target = new DelegateFactory.ScrollList_OnItemRender_Event(func);
            ScrollList.OnItemRender result = new ScrollList.OnItemRender(target.Call);
            // Wrapper's method field receives target.Call's MethodInfo, read from the delegate.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.ScrollList_OnItemRender_Event target_1 = new DelegateFactory.ScrollList_OnItemRender_Event(func,self);
            ScrollList.OnItemRender result_1 = new ScrollList.OnItemRender(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Type test against ScrollList.OnItemRender.
    /// </summary>
    private bool Check_ScrollList_OnItemRender(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(ScrollList.OnItemRender), L, pos);
    }

    private void Push_ScrollList_OnItemRender(IntPtr L, ScrollList.OnItemRender o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;RectTransform&gt;. It has the same parameter as the
    /// ReapplyDrivenProperties creator above but a different delegate type, so the two are not
    /// interchangeable.
    /// </summary>
    public System.Action<UnityEngine.RectTransform> System_Action_UnityEngine_RectTransform(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No-op accepting a RectTransform.
            return delegate(UnityEngine.RectTransform param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_RectTransform_Event target = new DelegateFactory.System_Action_UnityEngine_RectTransform_Event(func);
            System.Action<UnityEngine.RectTransform> result = new System.Action<UnityEngine.RectTransform>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_RectTransform_Event target_1 = new DelegateFactory.System_Action_UnityEngine_RectTransform_Event(func,self);
            // Self-bound action on CallWithSelf.
            System.Action<UnityEngine.RectTransform> result_1 = new System.Action<UnityEngine.RectTransform>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks the value at pos against System.Action&lt;UnityEngine.RectTransform&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_RectTransform(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.RectTransform>), L, pos);
    }

    private void Push_System_Action_UnityEngine_RectTransform(IntPtr L, System.Action<UnityEngine.RectTransform> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Vector3&gt;. A null func gives a no-op. Otherwise flag picks the wrapper
    /// method that the delegate binds to.
    /// </summary>
    public System.Action<UnityEngine.Vector3> System_Action_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // No-op for the Vector3 argument, which arrives as a struct copy.
            return delegate(UnityEngine.Vector3 param0) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.System_Action_UnityEngine_Vector3_Event target = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func);
            System.Action<UnityEngine.Vector3> result = new System.Action<UnityEngine.Vector3>(target.Call);
            // The MethodInfo read from result is stored after the delegate is built.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.System_Action_UnityEngine_Vector3_Event target_1 = new DelegateFactory.System_Action_UnityEngine_Vector3_Event(func,self);
            System.Action<UnityEngine.Vector3> result_1 = new System.Action<UnityEngine.Vector3>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Type test against System.Action&lt;UnityEngine.Vector3&gt;.
    /// </summary>
    private bool Check_System_Action_UnityEngine_Vector3(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector3>), L, pos);
    }

    private void Push_System_Action_UnityEngine_Vector3(IntPtr L, System.Action<UnityEngine.Vector3> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Creates a UnityAction taking a Scene and a LoadSceneMode. Both arguments are value types and
    /// are passed to the wrapper as given.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self, bool flag)
    {
        if(func == null)
        {
            // Empty handler that ignores both the Scene and the LoadSceneMode.
            return delegate(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) 
            { 
            };
        }
        else if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target_1 = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func,self);
            // Self branch: the two-argument scene handler binds CallWithSelf on a wrapper holding
            // func and self.
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result_1 = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target_1.CallWithSelf);
            target_1.method = result_1.Method;
            return result_1;
        }
    }

    /// <summary>
    /// Checks the value at pos against the closed UnityAction&lt;Scene, LoadSceneMode&gt;. The
    /// argument order must match, as a UnityAction with the two types swapped is a different type.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
    }

    /// <summary>
    /// Pushes the scene handler onto the stack of L with ToLua.Push, like every Push method above.
    /// </summary>
    private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o)
    {
        ToLua.Push(L, o);
    }
}
