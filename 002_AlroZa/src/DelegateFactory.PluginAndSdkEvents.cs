public partial class DelegateFactory {
    private partial class System_Action_UnityEngine_Collider_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Keeps the Lua function and the table given as self in the LuaDelegate base. CallWithSelf
        /// later pushes that table ahead of the collider, so this constructor is the one to use
        /// when the Lua handler is a method on a table.
        /// </summary>
        public System_Action_UnityEngine_Collider_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        /// <summary>
        /// Each Call in this class follows one bracket. BeginPCall opens a protected call on func,
        /// the arguments are pushed in C# parameter order, PCall runs the Lua function, and
        /// EndPCall closes the call. Every BeginPCall must be matched by EndPCall, so none of these
        /// steps may be dropped or moved.
        /// </summary>
        public void Call(UnityEngine.Collider param0) {
            func.BeginPCall();
            // The cast to UnityEngine.Object selects the push overload for Unity objects. Any
            // Collider subclass, such as a BoxCollider, travels the same path and reaches Lua as
            // one argument.
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Follows the same sequence as Call, but pushes the stored self table first. The Lua
        /// function therefore gets self as its first parameter and the collider as its second,
        /// which matches a Lua function declared with colon syntax.
        /// </summary>
        public void CallWithSelf(UnityEngine.Collider param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Passes a pointer callback made of a GameObject and its PointerEventData to Lua. The
    /// one-argument constructor supplies no self table, so it pairs with Call. The two-argument
    /// constructor stores self for CallWithSelf.
    /// </summary>
    private class UGUILongTapListener_PointerDelegate_Event : LuaInterface.LuaDelegate {
        public UGUILongTapListener_PointerDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UGUILongTapListener_PointerDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) {
            func.BeginPCall();
            // The GameObject goes through PushSealed<GameObject> and the event data through the
            // general PushObject. Lua receives the GameObject first and the pointer data second.
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) {
            func.BeginPCall();
            // In this variant Lua receives three values in order: self, the GameObject, then the
            // pointer data. A handler written for Call would see every argument shifted by one
            // place.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards an HTTP result made of a bool and a string to Lua. Nothing is read back, so the
    /// callback returns no value to C#.
    /// </summary>
    private class HttpHelper_HttpRequestCallback_Event : LuaInterface.LuaDelegate {
        public HttpHelper_HttpRequestCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public HttpHelper_HttpRequestCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(bool param0, string param1) {
            func.BeginPCall();
            // The flag is pushed before the text. The Lua handler must therefore declare the
            // success value as its first parameter and the string as its second, or as its second
            // and third when self is used.
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0, string param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a single int to Lua and reads nothing back.
    /// </summary>
    private class UnityEngine_Events_UnityAction_int_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Events_UnityAction_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0) {
            func.BeginPCall();
            // The int is pushed as a Lua number. Every int value fits exactly in a double, so for
            // example 2147483647 arrives unchanged.
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Lets a Lua function serve as a string predicate. The result Lua returns decides the bool
    /// that C# gets back.
    /// </summary>
    private class System_Predicate_string_Event : LuaInterface.LuaDelegate {
        public System_Predicate_string_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Predicate_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public bool Call(string param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // The return value is read after PCall, while the call's results are still available,
            // and before EndPCall closes the call. The Check reader expects Lua's first return
            // value to be a boolean, so a handler must return true or false explicitly.
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }

        public bool CallWithSelf(string param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            // Has the same result rule as Call. Here self occupies the first Lua parameter and the
            // string the second.
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Lets a Lua function act as a string comparison. A negative, zero or positive result orders
    /// param0 before, equal to, or after param1.
    /// </summary>
    private class System_Comparison_string_Event : LuaInterface.LuaDelegate {
        public System_Comparison_string_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Comparison_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public int Call(string param0, string param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // The Lua number is cast to int, which cuts off the fraction toward zero. A return of
            // -1.5 becomes -1 and 0.7 becomes 0, so a fractional result between -1 and 1 is
            // treated as equal. Handlers should return whole numbers.
            int a = (int)func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public int CallWithSelf(string param0, string param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int a = (int)func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Wraps a Lua function that builds a camera pipeline. It receives the virtual camera, a name
    /// string and an array of components, and must return a Transform.
    /// </summary>
    private class Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event : LuaInterface.LuaDelegate {
        public Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.Transform Call(Cinemachine.CinemachineVirtualCamera param0, string param1, Cinemachine.CinemachineComponentBase[] param2) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            // The cast to System.Array selects the array push overload, so the component array
            // reaches Lua as a single argument rather than being spread out.
            func.Push((System.Array)param2);
            func.PCall();
            // CheckObject is given typeof(Transform) and then cast, so the Lua function must
            // return a Transform. The value is read before EndPCall for the same reason as in the
            // other wrappers that return values.
            UnityEngine.Transform a = (UnityEngine.Transform)func.CheckObject(typeof(UnityEngine.Transform));
            func.EndPCall();
            return a;
        }

        public UnityEngine.Transform CallWithSelf(Cinemachine.CinemachineVirtualCamera param0, string param1, Cinemachine.CinemachineComponentBase[] param2) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push(param1);
            func.Push((System.Array)param2);
            func.PCall();
            // Uses the same return rule as Call, with self pushed ahead of the camera, the name
            // and the array.
            UnityEngine.Transform a = (UnityEngine.Transform)func.CheckObject(typeof(UnityEngine.Transform));
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Forwards one GameObject to Lua through the sealed push and expects no result.
    /// </summary>
    private class Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event : LuaInterface.LuaDelegate {
        public Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.GameObject param0) {
            func.BeginPCall();
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards the post-pipeline-stage callback to Lua as four values: the camera, the stage enum,
    /// the camera state and a float.
    /// </summary>
    private class Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event : LuaInterface.LuaDelegate {
        public Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        /// <summary>
        /// param2 is declared ref but is only read, because its current value is pushed. Nothing
        /// here assigns to it, so the caller's CameraState is the same after the call as before it.
        /// </summary>
        public void Call(Cinemachine.CinemachineVirtualCameraBase param0, Cinemachine.CinemachineCore.Stage param1, ref Cinemachine.CameraState param2, float param3) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            // The cast to System.Enum selects the enum push overload for the stage value.
            func.Push((System.Enum)param1);
            func.PushSealed<Cinemachine.CameraState>(param2);
            // The float is widened to double before it is pushed. The widening is exact, so 0.1f
            // arrives as the double nearest that float, about 0.100000001, not as 0.1.
            func.Push((double)param3);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Cinemachine.CinemachineVirtualCameraBase param0, Cinemachine.CinemachineCore.Stage param1, ref Cinemachine.CameraState param2, float param3) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.Push((System.Enum)param1);
            // The state struct is pushed with PushSealed<CameraState>, the same as in Call. Here
            // it is the third Lua argument, after self and the camera.
            func.PushSealed<Cinemachine.CameraState>(param2);
            func.Push((double)param3);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a PlayableDirector to Lua, pushed through the UnityEngine.Object overload, and
    /// expects no result.
    /// </summary>
    private class System_Action_UnityEngine_Playables_PlayableDirector_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_Playables_PlayableDirector_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_Playables_PlayableDirector_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Playables.PlayableDirector param0) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Playables.PlayableDirector param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards two strings to Lua in parameter order and ignores any return. It uses the same push
    /// sequence as System_Action_string_string_Event but serves a different delegate signature.
    /// </summary>
    private class SDK_SDKCallBack_SdkHandler_Event : LuaInterface.LuaDelegate {
        public SDK_SDKCallBack_SdkHandler_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public SDK_SDKCallBack_SdkHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(string param0, string param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0, string param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards one string to Lua and expects no result.
    /// </summary>
    private class SDK_SDKCallBack_OnPasteboardCallbackEvent_Event : LuaInterface.LuaDelegate {
        public SDK_SDKCallBack_OnPasteboardCallbackEvent_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public SDK_SDKCallBack_OnPasteboardCallbackEvent_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(string param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a Texture2D to Lua through the sealed push. Its push sequence matches
    /// System_Action_UnityEngine_Texture2D_Event.
    /// </summary>
    private class SDK_SDKCallBack_OpenPhotoLibrary_Event : LuaInterface.LuaDelegate {
        public SDK_SDKCallBack_OpenPhotoLibrary_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public SDK_SDKCallBack_OpenPhotoLibrary_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Texture2D param0) {
            func.BeginPCall();
            func.PushSealed<UnityEngine.Texture2D>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Texture2D param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.Texture2D>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a TMP_TextInfo to Lua through the general PushObject and expects no result.
    /// </summary>
    private class System_Action_TMPro_TMP_TextInfo_Event : LuaInterface.LuaDelegate {
        public System_Action_TMPro_TMP_TextInfo_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_TMPro_TMP_TextInfo_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(TMPro.TMP_TextInfo param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(TMPro.TMP_TextInfo param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Lets a Lua function transform a sequence of TextListViewData. Lua receives the input
    /// sequence and must return a sequence of the same element type.
    /// </summary>
    private class System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData_Event : LuaInterface.LuaDelegate {
        public System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Func_System_Collections_Generic_IEnumerable_TextListViewData_System_Collections_Generic_IEnumerable_TextListViewData_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public System.Collections.Generic.IEnumerable<TextListViewData> Call(System.Collections.Generic.IEnumerable<TextListViewData> param0) {
            func.BeginPCall();
            // The sequence is pushed as one object through PushObject and is not expanded into a
            // Lua table.
            func.PushObject(param0);
            func.PCall();
            // The result is checked against IEnumerable<TextListViewData>. The Lua function must
            // return such an object, for example the one it was given, and a plain Lua table does
            // not meet this type.
            System.Collections.Generic.IEnumerable<TextListViewData> a = (System.Collections.Generic.IEnumerable<TextListViewData>)func.CheckObject(typeof(System.Collections.Generic.IEnumerable<TextListViewData>));
            func.EndPCall();
            return a;
        }

        public System.Collections.Generic.IEnumerable<TextListViewData> CallWithSelf(System.Collections.Generic.IEnumerable<TextListViewData> param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            // Uses the same return rule as Call. The sequence is the second Lua argument, after
            // self.
            System.Collections.Generic.IEnumerable<TextListViewData> a = (System.Collections.Generic.IEnumerable<TextListViewData>)func.CheckObject(typeof(System.Collections.Generic.IEnumerable<TextListViewData>));
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Forwards a single string to Lua and ignores any return.
    /// </summary>
    private class JoyStick_VoidDelegate_Event : LuaInterface.LuaDelegate {
        public JoyStick_VoidDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public JoyStick_VoidDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(string param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a GameObject together with an arbitrary object to Lua.
    /// </summary>
    private class System_Action_UnityEngine_GameObject_object_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_GameObject_object_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_GameObject_object_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.GameObject param0, object param1) {
            func.BeginPCall();
            func.PushSealed<UnityEngine.GameObject>(param0);
            // param1 is typed as object, so it goes through the general Push overload and its
            // runtime type decides how it reaches Lua.
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, object param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a bool then a string to Lua. It uses the same sequence as the HTTP callback
    /// wrapper.
    /// </summary>
    private class System_Action_bool_string_Event : LuaInterface.LuaDelegate {
        public System_Action_bool_string_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_bool_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(bool param0, string param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0, string param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards an int and a JSONNode to Lua, in that order.
    /// </summary>
    private class System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode_Event : LuaInterface.LuaDelegate {
        public System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_int_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0, ZenFulcrum.EmbeddedBrowser.JSONNode param1) {
            func.BeginPCall();
            func.Push(param0);
            // The node is pushed with PushObject after the int has been pushed as a Lua number.
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0, ZenFulcrum.EmbeddedBrowser.JSONNode param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards two strings in parameter order and expects no result.
    /// </summary>
    private class System_Action_string_string_Event : LuaInterface.LuaDelegate {
        public System_Action_string_string_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_string_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(string param0, string param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0, string param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a Texture2D through PushSealed&lt;Texture2D&gt; and expects no result.
    /// </summary>
    private class System_Action_UnityEngine_Texture2D_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Texture2D param0) {
            func.BeginPCall();
            func.PushSealed<UnityEngine.Texture2D>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Texture2D param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.Texture2D>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards one JSONNode through PushObject and expects no result.
    /// </summary>
    private class System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event : LuaInterface.LuaDelegate {
        public System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(ZenFulcrum.EmbeddedBrowser.JSONNode param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(ZenFulcrum.EmbeddedBrowser.JSONNode param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards three values in the order string, bool, string. With self the Lua handler sees four
    /// parameters, and the bool becomes its third.
    /// </summary>
    private class System_Action_string_bool_string_Event : LuaInterface.LuaDelegate {
        public System_Action_string_bool_string_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_string_bool_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(string param0, bool param1, string param2) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0, bool param1, string param2) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards two bools to Lua in parameter order. They are indistinguishable by type on the Lua
    /// side, so handlers must rely on position.
    /// </summary>
    private class System_Action_bool_bool_Event : LuaInterface.LuaDelegate {
        public System_Action_bool_bool_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_bool_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(bool param0, bool param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0, bool param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a JSONNode from a JS callback to Lua. It uses the same sequence as
    /// System_Action_ZenFulcrum_EmbeddedBrowser_JSONNode_Event.
    /// </summary>
    private class ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event : LuaInterface.LuaDelegate {
        public ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public ZenFulcrum_EmbeddedBrowser_Browser_JSCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(ZenFulcrum.EmbeddedBrowser.JSONNode param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(ZenFulcrum.EmbeddedBrowser.JSONNode param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a SkeletonGraphic to Lua through the UnityEngine.Object overload and expects no
    /// result.
    /// </summary>
    private class Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event : LuaInterface.LuaDelegate {
        public Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public Spine_Unity_SkeletonGraphic_SkeletonRendererDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(Spine.Unity.SkeletonGraphic param0) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.SkeletonGraphic param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// The parameter's declared type is an interface, so it is pushed through PushObject rather
    /// than the Unity object overload.
    /// </summary>
    private class Spine_Unity_UpdateBonesDelegate_Event : LuaInterface.LuaDelegate {
        public Spine_Unity_UpdateBonesDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public Spine_Unity_UpdateBonesDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(Spine.Unity.ISkeletonAnimation param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// The buffers argument is pushed with PushValue&lt;MeshGeneratorBuffers&gt;, an overload
    /// unlike the object pushes used elsewhere here.
    /// </summary>
    private class Spine_Unity_MeshGeneratorDelegate_Event : LuaInterface.LuaDelegate {
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public Spine_Unity_MeshGeneratorDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(Spine.Unity.MeshGeneratorBuffers param0) {
            func.BeginPCall();
            func.PushValue<Spine.Unity.MeshGeneratorBuffers>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushValue<Spine.Unity.MeshGeneratorBuffers>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a TrackEntry to Lua through PushObject and expects no result.
    /// </summary>
    private class Spine_AnimationState_TrackEntryDelegate_Event : LuaInterface.LuaDelegate {
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public Spine_AnimationState_TrackEntryDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(Spine.TrackEntry param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.TrackEntry param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards a TrackEntry and then its Spine Event to Lua, both through PushObject, and expects
    /// no result.
    /// </summary>
    private class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaInterface.LuaDelegate {
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(Spine.TrackEntry param0, Spine.Event param1) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            // With self the Lua handler receives self, the track entry and the event, in that
            // order.
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }
}
