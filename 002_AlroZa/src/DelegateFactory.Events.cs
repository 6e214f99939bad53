public partial class DelegateFactory {
    /// <summary>
    /// Adapts a Lua function to a callback that takes no arguments and returns nothing. Call runs
    /// the function with an empty argument list. CallWithSelf runs it with the stored table as its
    /// only argument. Neither method reads anything back after PCall, so whatever the Lua function
    /// returns is ignored.
    /// </summary>
    private class System_Action_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Builds the wrapper from the function alone, with no table. Call is the entry point that
        /// suits such an instance, because it pushes nothing ahead of the arguments.
        /// </summary>
        public System_Action_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        /// <summary>
        /// Also hands a table to the base. CallWithSelf pushes that table before every other
        /// argument, so a Lua function written as a method receives it as its first parameter.
        /// </summary>
        public System_Action_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call() {
            // Every method in this family follows the same sequence: BeginPCall, then the pushes
            // in parameter order, then PCall, then an optional result read, then EndPCall. Here
            // nothing is pushed between the first two steps, so the Lua function sees zero
            // arguments.
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf() {
            func.BeginPCall();
            // The cast to LuaBaseRef selects the Push overload for Lua references rather than a
            // general object overload, so the table goes across as a reference to the existing Lua
            // table. Because it is pushed first, it fills the function's first parameter, which
            // matches a Lua function declared with colon syntax.
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Has the same shape as System_Action_Event: nothing goes in and nothing is read back. The two
    /// classes differ only in their names.
    /// </summary>
    private class UnityEngine_Events_UnityAction_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        /// <summary>
        /// Keeps the table that CallWithSelf pushes as the leading argument. Instances built from
        /// this constructor can be driven through either Call or CallWithSelf.
        /// </summary>
        public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call() {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function to a test on one int. The int is pushed, the function runs, and its
    /// result is read back as a bool.
    /// </summary>
    private class System_Predicate_int_Event : LuaInterface.LuaDelegate {
        public System_Predicate_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Predicate_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public bool Call(int param0) {
            func.BeginPCall();
            // This is the only argument in Call. In CallWithSelf the int follows the table, so the
            // Lua function sees (value) in one case and (self, value) in the other, and must be
            // written to match the method that will be used.
            func.Push(param0);
            func.PCall();
            // The result is read after PCall and before EndPCall, while the call is still open.
            // For example, a Lua function `return x > 3` called with 5 makes Call return true, and
            // called with 2 makes it return false.
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }

        public bool CallWithSelf(int param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            // The same read as in Call. The table pushed earlier only shifts the argument
            // positions; it does not change which value comes back.
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function to an int-taking callback that returns nothing. The single int is
    /// pushed and no result is read after PCall.
    /// </summary>
    private class System_Action_int_Event : LuaInterface.LuaDelegate {
        public System_Action_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0) {
            func.BeginPCall();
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
    /// Adapts a Lua function to an int comparison: two ints go in and an int comes back. The sign
    /// of the returned value is what carries the meaning.
    /// </summary>
    private class System_Comparison_int_Event : LuaInterface.LuaDelegate {
        public System_Comparison_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Comparison_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public int Call(int param0, int param1) {
            func.BeginPCall();
            func.Push(param0);
            // The second operand is pushed after the first, so the Lua function receives them left
            // to right. For a Lua function returning a - b, the pair (2, 5) gives -3; pushing them
            // in the other order would give 3 and invert the ordering.
            func.Push(param1);
            func.PCall();
            // CheckNumber returns a double, and the cast truncates it toward zero. A Lua result of
            // -0.5 becomes 0, which a comparison treats as "equal", so the Lua side should return
            // whole numbers to keep ordering exact. Doubles outside the int range give an
            // unspecified value in an unchecked context.
            int a = (int)func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public int CallWithSelf(int param0, int param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // The same truncating conversion as in Call. The table pushed first does not take part
            // in the numeric result.
            int a = (int)func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function mapping one int to another. The int is pushed, and the returned Lua
    /// number is narrowed back to int.
    /// </summary>
    private class System_Func_int_int_Event : LuaInterface.LuaDelegate {
        public System_Func_int_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Func_int_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public int Call(int param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // Truncation applies here too. Lua's `/` yields a fractional value, so a function
            // returning x / 2 called with 7 produces 3.5, which becomes 3. Called with -7, the
            // result -3.5 becomes -3, not -4.
            int a = (int)func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public int CallWithSelf(int param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            int a = (int)func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function to a parameterless, result-free callback, the same shape as
    /// System_Action_Event.
    /// </summary>
    private class DG_Tweening_TweenCallback_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        /// <summary>
        /// Nothing is pushed between BeginPCall and PCall, so the Lua function runs with no
        /// arguments and any values it returns are dropped.
        /// </summary>
        public void Call() {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function to a callback taking a bool, a string and an object, with no result
    /// read back.
    /// </summary>
    private class AlroZa_GameFrameworkAction_bool_string_object_Event : LuaInterface.LuaDelegate {
        public AlroZa_GameFrameworkAction_bool_string_object_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public AlroZa_GameFrameworkAction_bool_string_object_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(bool param0, string param1, object param2) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // The third parameter is typed object, so overload resolution happens at compile time
            // against object. That means the general object overload is used whatever the runtime
            // type of the value is.
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0, string param1, object param2) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            // Pushed in the same bool, string, object order as in Call, after the table. The Lua
            // function therefore sees four parameters here and three in Call.
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a float. It is called with no arguments, and its single
    /// result is narrowed from double.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_float_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public float Call() {
            func.BeginPCall();
            func.PCall();
            // The cast rounds the double to the nearest float. A Lua value of 0.1 comes back as
            // 0.1f, and a magnitude beyond float range, such as 1e39, becomes infinity.
            float a = (float)func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public float CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            float a = (float)func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a float and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_float_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(float param0) {
            func.BeginPCall();
            // Widening float to double is exact, so the Lua side gets the float's exact value. For
            // example, 0.1f arrives as 0.100000001490116..., not 0.1. The explicit cast also fixes
            // which Push overload is called.
            func.Push((double)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(float param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((double)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a double, with no arguments in.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_double_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public double Call() {
            func.BeginPCall();
            func.PCall();
            // The result of CheckNumber is assigned with no conversion, so it comes back at full
            // double precision. The float, int, uint, long and ulong variants in this family all
            // narrow it.
            double a = func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public double CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            double a = func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a double and returns nothing. The value is pushed
    /// without any cast.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_double_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(double param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(double param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies an int, narrowing the double result it returns.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_int_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public int Call() {
            func.BeginPCall();
            func.PCall();
            // The cast truncates toward zero: 2.9 becomes 2 and -2.9 becomes -2. NaN or values
            // outside the int range give an unspecified int in an unchecked context.
            int a = (int)func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public int CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            int a = (int)func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives an int and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_int_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0) {
            func.BeginPCall();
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
    /// Adapts a Lua function that supplies a uint, narrowing the double result.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_uint_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public uint Call() {
            func.BeginPCall();
            func.PCall();
            // A negative Lua number has no uint equivalent. In an unchecked context its conversion
            // is unspecified, so -1 is not guaranteed to become 4294967295. Fractions are
            // truncated, so 3.7 becomes 3.
            uint a = (uint)func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public uint CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            uint a = (uint)func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a uint and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_uint_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(uint param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(uint param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a long, narrowing the double result.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_long_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public long Call() {
            func.BeginPCall();
            func.PCall();
            // A double holds every integer exactly only up to 2^53, which is 9007199254740992. A
            // larger result is already rounded before the cast; for example, 9007199254740993
            // cannot be represented and arrives as 9007199254740992.
            long a = (long)func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public long CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            long a = (long)func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a long and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_long_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(long param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(long param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a ulong, narrowing the double result.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_ulong_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public ulong Call() {
            func.BeginPCall();
            func.PCall();
            // This conversion has the same limits as the long getter: integers above 2^53 come
            // back rounded. In addition, a negative result has no ulong value and converts to
            // something unspecified when unchecked.
            ulong a = (ulong)func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public ulong CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            ulong a = (ulong)func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a ulong and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_ulong_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(ulong param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(ulong param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a string, with no arguments in.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_string_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public string Call() {
            func.BeginPCall();
            func.PCall();
            // CheckString reads the returned value while the call is still open, following the
            // same read-before-EndPCall order as the numeric getters.
            string a = func.CheckString();
            func.EndPCall();
            return a;
        }

        public string CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            string a = func.CheckString();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a string and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_string_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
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
    /// Adapts a Lua function that supplies a Vector2. The result is converted by CheckVector2
    /// instead of CheckNumber.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.Vector2 Call() {
            func.BeginPCall();
            func.PCall();
            // The struct is read out before EndPCall. Because Vector2 is a value type, the local
            // holds its own copy, which is then returned.
            UnityEngine.Vector2 a = func.CheckVector2();
            func.EndPCall();
            return a;
        }

        public UnityEngine.Vector2 CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            UnityEngine.Vector2 a = func.CheckVector2();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Vector2. The Push overload for Vector2 is chosen from
    /// the parameter's static type.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a Vector3 through CheckVector3.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.Vector3 Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Vector3 a = func.CheckVector3();
            func.EndPCall();
            return a;
        }

        public UnityEngine.Vector3 CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            UnityEngine.Vector3 a = func.CheckVector3();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Vector3 and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Vector3 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector3 param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a Vector4 through CheckVector4.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.Vector4 Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Vector4 a = func.CheckVector4();
            func.EndPCall();
            return a;
        }

        public UnityEngine.Vector4 CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            UnityEngine.Vector4 a = func.CheckVector4();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Vector4 and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Vector4 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector4 param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a Quaternion through CheckQuaternion.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.Quaternion Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Quaternion a = func.CheckQuaternion();
            func.EndPCall();
            return a;
        }

        public UnityEngine.Quaternion CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            UnityEngine.Quaternion a = func.CheckQuaternion();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Quaternion and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Quaternion param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Quaternion param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a Color through CheckColor.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.Color Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Color a = func.CheckColor();
            func.EndPCall();
            return a;
        }

        public UnityEngine.Color CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            UnityEngine.Color a = func.CheckColor();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Color and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Color param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Color param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a Rect. Rect has no dedicated check method here, so the
    /// result is fetched as an object of the requested type.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.Rect Call() {
            func.BeginPCall();
            func.PCall();
            // Rect is a struct, so this cast unboxes the returned object. If CheckObject yields
            // null, the unboxing throws NullReferenceException, and a boxed value of any other
            // type throws InvalidCastException.
            UnityEngine.Rect a = (UnityEngine.Rect)func.CheckObject(typeof(UnityEngine.Rect));
            func.EndPCall();
            return a;
        }

        public UnityEngine.Rect CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            UnityEngine.Rect a = (UnityEngine.Rect)func.CheckObject(typeof(UnityEngine.Rect));
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Rect and returns nothing.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Rect param0) {
            func.BeginPCall();
            // The struct goes through the generic PushValue with Rect as the type argument, where
            // the Vector and Color wrappers use their own Push overloads.
            func.PushValue<UnityEngine.Rect>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Rect param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushValue<UnityEngine.Rect>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that supplies a RectOffset, fetched through CheckObject with the type
    /// given explicitly.
    /// </summary>
    private class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.RectOffset Call() {
            func.BeginPCall();
            func.PCall();
            // RectOffset is a class, so this is a reference cast. A null from CheckObject passes
            // through as null, while an object of another type throws InvalidCastException.
            UnityEngine.RectOffset a = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
            func.EndPCall();
            return a;
        }

        public UnityEngine.RectOffset CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            UnityEngine.RectOffset a = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a RectOffset, which is sent through the general
    /// PushObject.
    /// </summary>
    private class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.RectOffset param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.RectOffset param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Camera and returns nothing.
    /// </summary>
    private class UnityEngine_Camera_CameraCallback_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Camera param0) {
            func.BeginPCall();
            // The Camera goes through PushSealed with its type fixed as the type argument, the
            // same route used for Sprite, GameObject and RectTransform in the wrappers below.
            func.PushSealed<UnityEngine.Camera>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Camera param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.Camera>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function taking a string, a bool and a string, in that order, with no result
    /// read.
    /// </summary>
    private class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(string param0, bool param1, string param2) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // The second string is pushed last, so it is the function's third parameter in Call
            // and its fourth in CallWithSelf.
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
    /// Adapts a Lua function to a parameterless, result-free callback.
    /// </summary>
    private class UnityEngine_Application_LowMemoryCallback_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call() {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function taking two strings and a LogType, with no result read.
    /// </summary>
    private class UnityEngine_Application_LogCallback_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(string param0, string param1, UnityEngine.LogType param2) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // Boxing the LogType as System.Enum sends it to the Push overload for enums, not to
            // one for integers or plain objects. This cast is the only thing choosing that route.
            func.Push((System.Enum)param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push((System.Enum)param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives one bool and returns nothing.
    /// </summary>
    private class System_Action_bool_Event : LuaInterface.LuaDelegate {
        public System_Action_bool_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(bool param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives one string and returns nothing.
    /// </summary>
    private class System_Action_string_Event : LuaInterface.LuaDelegate {
        public System_Action_string_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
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
    /// Adapts a Lua function that takes no arguments and answers with a bool.
    /// </summary>
    private class System_Func_bool_Event : LuaInterface.LuaDelegate {
        public System_Func_bool_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Func_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public bool Call() {
            func.BeginPCall();
            func.PCall();
            // The answer is read through CheckBoolean before EndPCall. For example, a Lua function
            // returning `1 < 2` makes Call return true.
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }

        public bool CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a float array and returns nothing.
    /// </summary>
    private class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaInterface.LuaDelegate {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(float[] param0) {
            func.BeginPCall();
            // The cast to System.Array selects the Push overload for arrays over any object
            // overload, so the array goes across through the array path.
            func.Push((System.Array)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(float[] param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((System.Array)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives one int and returns nothing, the same shape as
    /// System_Action_int_Event.
    /// </summary>
    private class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaInterface.LuaDelegate {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0) {
            func.BeginPCall();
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
    /// Adapts a Lua function that receives an AsyncOperation, which is sent through the general
    /// PushObject.
    /// </summary>
    private class System_Action_UnityEngine_AsyncOperation_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_AsyncOperation_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_AsyncOperation_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.AsyncOperation param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.AsyncOperation param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Sprite, which is pushed with PushSealed typed to
    /// Sprite.
    /// </summary>
    private class System_Action_UnityEngine_Sprite_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Sprite param0) {
            func.BeginPCall();
            func.PushSealed<UnityEngine.Sprite>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Sprite param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.Sprite>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a UnityEngine.Object and returns nothing.
    /// </summary>
    private class System_Action_UnityEngine_Object_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_Object_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_Object_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Object param0) {
            func.BeginPCall();
            // The value is already a UnityEngine.Object, so the cast changes nothing at runtime.
            // It keeps the call on the same overload that the TextAsset, ListViewItem, UITweener
            // and Transform wrappers reach by upcasting.
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Object param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a TextAsset and returns nothing.
    /// </summary>
    private class System_Action_UnityEngine_TextAsset_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_TextAsset_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_TextAsset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.TextAsset param0) {
            func.BeginPCall();
            // Upcasting to UnityEngine.Object sends the TextAsset through the UnityEngine.Object
            // overload, since there is no narrower overload for TextAsset here.
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.TextAsset param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that tests one ChatLine and answers with a bool.
    /// </summary>
    private class System_Func_UIWidgetsSamples_ChatLine_bool_Event : LuaInterface.LuaDelegate {
        public System_Func_UIWidgetsSamples_ChatLine_bool_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Func_UIWidgetsSamples_ChatLine_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public bool Call(UIWidgetsSamples.ChatLine param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            // The bool is read after PCall and before EndPCall. For example, a Lua function
            // returning false for a given line makes Call return false.
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }

        public bool CallWithSelf(UIWidgetsSamples.ChatLine param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that takes a sequence of ChatLine and returns another such sequence.
    /// Both values cross the boundary as plain objects.
    /// </summary>
    private class System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_Event : LuaInterface.LuaDelegate {
        public System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Func_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_System_Collections_Generic_IEnumerable_UIWidgetsSamples_ChatLine_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine> Call(System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine> param0) {
            func.BeginPCall();
            // The sequence goes out through PushObject as a single object; it is not expanded into
            // separate Lua arguments.
            func.PushObject(param0);
            func.PCall();
            // CheckObject is asked for the interface type, and the reference cast then accepts any
            // object implementing IEnumerable<ChatLine>. A null result passes through as null, and
            // any other type throws InvalidCastException.
            System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine> a = (System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>)func.CheckObject(typeof(System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>));
            func.EndPCall();
            return a;
        }

        public System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine> CallWithSelf(System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine> param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine> a = (System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>)func.CheckObject(typeof(System.Collections.Generic.IEnumerable<UIWidgetsSamples.ChatLine>));
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a ListViewItem. The item is upcast to UnityEngine.Object
    /// before the push.
    /// </summary>
    private class System_Action_UIWidgets_ListViewItem_Event : LuaInterface.LuaDelegate {
        public System_Action_UIWidgets_ListViewItem_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UIWidgets_ListViewItem_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UIWidgets.ListViewItem param0) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UIWidgets.ListViewItem param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function taking an int and a NetPacketBase, with no result read.
    /// </summary>
    private class SocketClient_PacketDelegate_Event : LuaInterface.LuaDelegate {
        public SocketClient_PacketDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public SocketClient_PacketDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0, NetPacketBase param1) {
            func.BeginPCall();
            func.Push(param0);
            // The packet follows the int and goes through the general PushObject, so the Lua
            // function's parameters are (int, packet) in Call and (self, int, packet) in
            // CallWithSelf.
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0, NetPacketBase param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives one int and returns nothing.
    /// </summary>
    private class SocketClientBase_VoidDelegate_Event : LuaInterface.LuaDelegate {
        public SocketClientBase_VoidDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public SocketClientBase_VoidDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0) {
            func.BeginPCall();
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
    /// Adapts a Lua function taking an int and then a string, with no result read.
    /// </summary>
    private class SocketClientBase_StringDelegate_Event : LuaInterface.LuaDelegate {
        public SocketClientBase_StringDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public SocketClientBase_StringDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0, string param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0, string param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Has the same argument order and push calls as SocketClient_PacketDelegate_Event: an int,
    /// then a NetPacketBase through PushObject.
    /// </summary>
    private class SocketClientBase_PacketDelegate_Event : LuaInterface.LuaDelegate {
        public SocketClientBase_PacketDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public SocketClientBase_PacketDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0, NetPacketBase param1) {
            func.BeginPCall();
            func.Push(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0, NetPacketBase param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a GameObject, which is pushed with PushSealed typed to
    /// GameObject.
    /// </summary>
    private class UGUIEventListener_VoidDelegate_Event : LuaInterface.LuaDelegate {
        public UGUIEventListener_VoidDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UGUIEventListener_VoidDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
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
    /// Adapts a Lua function taking a GameObject and a PointerEventData, with no result read.
    /// </summary>
    private class UGUIEventListener_PointerDelegate_Event : LuaInterface.LuaDelegate {
        public UGUIEventListener_PointerDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UGUIEventListener_PointerDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) {
            func.BeginPCall();
            func.PushSealed<UnityEngine.GameObject>(param0);
            // The event data follows the GameObject and goes through the general PushObject,
            // whereas the GameObject itself uses PushSealed.
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Has the same arguments and push calls as UGUIEventListener_PointerDelegate_Event: a
    /// GameObject, then the PointerEventData.
    /// </summary>
    private class UGUIClickListener_PointerDelegate_Event : LuaInterface.LuaDelegate {
        public UGUIClickListener_PointerDelegate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UGUIClickListener_PointerDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) {
            func.BeginPCall();
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a RectTransform, which is pushed with PushSealed typed
    /// to RectTransform.
    /// </summary>
    private class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaInterface.LuaDelegate {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.RectTransform param0) {
            func.BeginPCall();
            func.PushSealed<UnityEngine.RectTransform>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.RectTransform param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.RectTransform>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function to a parameterless, result-free callback.
    /// </summary>
    private class UnityEngine_Canvas_WillRenderCanvases_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call() {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that takes a string, an int and a char and answers with a char. The
    /// reply is read back as a number.
    /// </summary>
    private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaInterface.LuaDelegate {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public char Call(string param0, int param1, char param2) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            // CheckNumber yields a double, and the cast turns it into a UTF-16 code unit. A Lua
            // result of 97 becomes 'a', and a fraction such as 97.6 is truncated to 97 first.
            // Numbers outside 0 to 65535 give an unspecified char in an unchecked context.
            char a = (char)func.CheckNumber();
            func.EndPCall();
            return a;
        }

        public char CallWithSelf(string param0, int param1, char param2) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            // The same numeric conversion as in Call. With self pushed first, the Lua function's
            // parameters are (self, text, index, char).
            char a = (char)func.CheckNumber();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives one string and returns nothing.
    /// </summary>
    private class UnityEngine_Events_UnityAction_string_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_string_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Events_UnityAction_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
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
    /// Adapts a Lua function that receives a UITweener, which is upcast to UnityEngine.Object for
    /// the push.
    /// </summary>
    private class System_Action_UITweener_Event : LuaInterface.LuaDelegate {
        public System_Action_UITweener_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UITweener_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UITweener param0) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UITweener param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((UnityEngine.Object)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function to a parameterless, result-free callback.
    /// </summary>
    private class EventDelegate_Callback_Event : LuaInterface.LuaDelegate {
        public EventDelegate_Callback_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public EventDelegate_Callback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call() {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a float and returns nothing.
    /// </summary>
    private class UnityEngine_Events_UnityAction_float_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_float_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Events_UnityAction_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(float param0) {
            func.BeginPCall();
            // The float is widened to double before pushing, as in the float setter above, so the
            // Lua side sees the float's exact binary value.
            func.Push((double)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(float param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((double)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a byte array and returns nothing.
    /// </summary>
    private class System_Action_bytes_Event : LuaInterface.LuaDelegate {
        public System_Action_bytes_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_bytes_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(byte[] param0) {
            func.BeginPCall();
            // The cast to System.Array routes the bytes through the array overload, the same path
            // as the float array in the PCM reader wrapper.
            func.Push((System.Array)param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(byte[] param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((System.Array)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that takes a bool and supplies a Texture2D.
    /// </summary>
    private class System_Func_bool_UnityEngine_Texture2D_Event : LuaInterface.LuaDelegate {
        public System_Func_bool_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Func_bool_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.Texture2D Call(bool param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // Texture2D is a class, so the cast passes a null result through unchanged and throws
            // InvalidCastException for an object of another type.
            UnityEngine.Texture2D a = (UnityEngine.Texture2D)func.CheckObject(typeof(UnityEngine.Texture2D));
            func.EndPCall();
            return a;
        }

        public UnityEngine.Texture2D CallWithSelf(bool param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            UnityEngine.Texture2D a = (UnityEngine.Texture2D)func.CheckObject(typeof(UnityEngine.Texture2D));
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that takes no arguments and supplies a Texture2D, read with the same
    /// CheckObject-and-cast step as the bool-taking variant.
    /// </summary>
    private class System_Func_UnityEngine_Texture2D_Event : LuaInterface.LuaDelegate {
        public System_Func_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Func_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public UnityEngine.Texture2D Call() {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Texture2D a = (UnityEngine.Texture2D)func.CheckObject(typeof(UnityEngine.Texture2D));
            func.EndPCall();
            return a;
        }

        public UnityEngine.Texture2D CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            UnityEngine.Texture2D a = (UnityEngine.Texture2D)func.CheckObject(typeof(UnityEngine.Texture2D));
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that tests a float and answers with a bool.
    /// </summary>
    private class System_Func_float_bool_Event : LuaInterface.LuaDelegate {
        public System_Func_float_bool_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Func_float_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public bool Call(float param0) {
            func.BeginPCall();
            // The float is widened exactly to double before the push. For example, a Lua test `v >
            // 0.5` given 0.5f compares exactly 0.5, because 0.5 is representable in both types.
            func.Push((double)param0);
            func.PCall();
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }

        public bool CallWithSelf(float param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push((double)param0);
            func.PCall();
            bool a = func.CheckBoolean();
            func.EndPCall();
            return a;
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Vector2 and returns nothing.
    /// </summary>
    private class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function taking an int and a Transform, with no result read.
    /// </summary>
    private class ScrollList_OnItemRender_Event : LuaInterface.LuaDelegate {
        public ScrollList_OnItemRender_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public ScrollList_OnItemRender_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(int param0, UnityEngine.Transform param1) {
            func.BeginPCall();
            func.Push(param0);
            // The Transform is upcast to UnityEngine.Object and pushed after the int, so the Lua
            // function's parameters are (index, transform) in Call.
            func.Push((UnityEngine.Object)param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0, UnityEngine.Transform param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.Push((UnityEngine.Object)param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a RectTransform. It uses the same PushSealed call as the
    /// ReapplyDrivenProperties wrapper; only the class name differs.
    /// </summary>
    private class System_Action_UnityEngine_RectTransform_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_RectTransform_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_RectTransform_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.RectTransform param0) {
            func.BeginPCall();
            func.PushSealed<UnityEngine.RectTransform>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.RectTransform param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushSealed<UnityEngine.RectTransform>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Vector3 and returns nothing.
    /// </summary>
    private class System_Action_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Vector3 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector3 param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function taking a Scene and a LoadSceneMode, with no result read.
    /// </summary>
    private class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) {
            func.BeginPCall();
            // Scene goes through the generic PushValue typed to Scene. The mode that follows is
            // boxed as System.Enum so that the enum overload is used.
            func.PushValue<UnityEngine.SceneManagement.Scene>(param0);
            func.Push((System.Enum)param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushValue<UnityEngine.SceneManagement.Scene>(param0);
            func.Push((System.Enum)param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives one Scene, pushed through PushValue.
    /// </summary>
    private class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.SceneManagement.Scene param0) {
            func.BeginPCall();
            func.PushValue<UnityEngine.SceneManagement.Scene>(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushValue<UnityEngine.SceneManagement.Scene>(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function taking two Scenes. They are pushed in parameter order, so the Lua
    /// function receives the first Scene before the second.
    /// </summary>
    private class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) {
            func.BeginPCall();
            func.PushValue<UnityEngine.SceneManagement.Scene>(param0);
            // The second Scene is pushed last. Swapping these two pushes would swap the Lua
            // function's parameters with no type error, since both have the same type.
            func.PushValue<UnityEngine.SceneManagement.Scene>(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushValue<UnityEngine.SceneManagement.Scene>(param0);
            func.PushValue<UnityEngine.SceneManagement.Scene>(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function to a parameterless, result-free callback.
    /// </summary>
    private class UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event : LuaInterface.LuaDelegate {
        public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call() {
            func.BeginPCall();
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf() {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives one bool and returns nothing.
    /// </summary>
    private class UnityEngine_Events_UnityAction_bool_Event : LuaInterface.LuaDelegate {
        public UnityEngine_Events_UnityAction_bool_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public UnityEngine_Events_UnityAction_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(bool param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Adapts a Lua function that receives a Collision, which is sent through the general
    /// PushObject.
    /// </summary>
    private class System_Action_UnityEngine_Collision_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_Collision_Event(LuaInterface.LuaFunction func) : base(func) {
        }

        public System_Action_UnityEngine_Collision_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }

        public void Call(UnityEngine.Collision param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Collision param0) {
            func.BeginPCall();
            func.Push((LuaInterface.LuaBaseRef)self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    private partial class System_Action_UnityEngine_Collider_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Builds the Collider wrapper from a Lua function alone, with no table. The function is
        /// passed straight to the base.
        /// </summary>
        public System_Action_UnityEngine_Collider_Event(LuaInterface.LuaFunction func) : base(func) {
        }
    }
}
