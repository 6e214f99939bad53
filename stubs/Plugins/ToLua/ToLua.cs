// Stand-in for ToLua's ToLua class: moves values between C# and the Lua stack; Check* throw LuaException.
using System;
using System.Collections;
using UnityEngine;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    // C# objects are userdata (one per object); Vector2/3/4, Quaternion, Color and Bounds are plain
    // tables {x=,y=,z=,w=} / {r=,g=,b=,a=} / {center=,size=}; other structs are boxed userdata.
    public static class ToLua
    {
        internal static bool IsNull(object o)
        {
            return o == null || (o is UnityEngine.Object u && u == null);
        }

        static int Abs(IntPtr L, int idx)
        {
            return idx > 0 || idx <= LUA_REGISTRYINDEX ? idx : lua_gettop(L) + idx + 1;
        }

        #region push

        public static void Push(IntPtr L, object o)
        {
            switch (o)
            {
                case null:
                    lua_pushnil(L);
                    return;
                case string s:
                    lua_pushstring(L, s);
                    return;
                case bool b:
                    lua_pushboolean(L, b);
                    return;
                case LuaBaseRef r:
                    r.PushRef(L);
                    return;
                case Vector2 v2:
                    Push(L, v2);
                    return;
                case Vector3 v3:
                    Push(L, v3);
                    return;
                case Vector4 v4:
                    Push(L, v4);
                    return;
                case Quaternion q:
                    PushTable(L, "x", q.x, "y", q.y, "z", q.z, "w", q.w);
                    return;
                case Color c:
                    Push(L, c);
                    return;
                case Bounds bd:
                    Push(L, bd);
                    return;
                case Enum _:
                    break;
                case char ch:
                    lua_pushnumber(L, ch);
                    return;
                case IntPtr p:
                    lua_pushlightuserdata(L, p);
                    return;
                default:
                    if (o.GetType().IsPrimitive || o is decimal)
                    {
                        lua_pushnumber(L, Convert.ToDouble(o));
                        return;
                    }
                    if (IsNull(o))
                    {
                        lua_pushnil(L);
                        return;
                    }
                    break;
            }
            LuaState.Get(L).PushUserdata(L, o);
        }

        /// <summary>
        /// These value tables get no metatable in this stub. ToLua's own Vector2/3/4, Quaternion
        /// and Color tables carry the Lua-side class metatable, so its methods and operators are
        /// not available on them here.
        /// </summary>
        public static void Push(IntPtr L, Vector2 v)
        {
            PushTable(L, "x", v.x, "y", v.y);
        }

        public static void Push(IntPtr L, Vector3 v)
        {
            PushTable(L, "x", v.x, "y", v.y, "z", v.z);
        }

        public static void Push(IntPtr L, Vector4 v)
        {
            PushTable(L, "x", v.x, "y", v.y, "z", v.z, "w", v.w);
        }

        public static void Push(IntPtr L, Color c)
        {
            PushTable(L, "r", c.r, "g", c.g, "b", c.b, "a", c.a);
        }

        public static void Push(IntPtr L, Bounds b)
        {
            lua_createtable(L, 0, 2);
            Push(L, b.center);
            lua_setfield(L, -2, "center");
            Push(L, b.size);
            lua_setfield(L, -2, "size");
        }

        static void PushTable(IntPtr L, params object[] kv)
        {
            lua_createtable(L, 0, kv.Length / 2);
            for (int i = 0; i < kv.Length; i += 2)
            {
                lua_pushnumber(L, (float)kv[i + 1]);
                lua_setfield(L, -2, (string)kv[i]);
            }
        }

        public static void PushObject(IntPtr L, object o)
        {
            Push(L, o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            Push(L, o);
        }

        public static void PushValue<T>(IntPtr L, T v) where T : struct
        {
            StackTraits<T>.Push(L, v);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }

        #endregion

        #region read

        // The C# object of a userdata; null for anything else and for a destroyed UnityEngine.Object.
        public static object ToObject(IntPtr L, int idx)
        {
            object o = LuaState.RawObject(L, idx);
            return IsNull(o) ? null : o;
        }

        public static object ToVarObject(IntPtr L, int idx)
        {
            switch (lua_type(L, idx))
            {
                case LUA_TBOOLEAN:
                    return lua_toboolean(L, idx);
                case LUA_TNUMBER:
                    return lua_tonumber(L, idx);
                case LUA_TSTRING:
                    return lua_tostring(L, idx);
                case LUA_TTABLE:
                    return new LuaTable(LuaState.Get(L), Ref(L, idx));
                case LUA_TFUNCTION:
                    return new LuaFunction(LuaState.Get(L), Ref(L, idx));
                case LUA_TUSERDATA:
                    return ToObject(L, idx);
                case LUA_TLIGHTUSERDATA:
                    return lua_touserdata(L, idx);
            }
            return null;
        }

        static int Ref(IntPtr L, int idx)
        {
            lua_pushvalue(L, idx);
            return luaL_ref(L, LUA_REGISTRYINDEX);
        }

        public static string ToString(IntPtr L, int idx)
        {
            int t = lua_type(L, idx);
            if (t == LUA_TSTRING || t == LUA_TNUMBER)
            {
                return lua_tostring(L, idx);
            }
            return ToObject(L, idx) as string;
        }

        static double Field(IntPtr L, int idx, string key, double missing = 0)
        {
            RawField(L, idx, key);
            double d = lua_type(L, -1) == LUA_TNUMBER ? lua_tonumber(L, -1) : missing;
            lua_settop(L, -2);
            return d;
        }

        static void RawField(IntPtr L, int idx, string key)
        {
            lua_pushstring(L, key);
            lua_rawget(L, idx);
        }

        // Reads a value table; a boxed struct userdata of the same type is accepted too.
        static bool ReadTable<T>(IntPtr L, ref int idx, out T boxed)
        {
            idx = Abs(L, idx);
            boxed = default(T);
            if (lua_type(L, idx) == LUA_TTABLE)
            {
                return true;
            }
            if (LuaState.RawObject(L, idx) is T v)
            {
                boxed = v;
            }
            return false;
        }

        public static Vector2 ToVector2(IntPtr L, int idx)
        {
            return ReadTable(L, ref idx, out Vector2 v) ? new Vector2((float)Field(L, idx, "x"), (float)Field(L, idx, "y")) : v;
        }

        public static Vector3 ToVector3(IntPtr L, int idx)
        {
            return ReadTable(L, ref idx, out Vector3 v) ? new Vector3((float)Field(L, idx, "x"), (float)Field(L, idx, "y"), (float)Field(L, idx, "z")) : v;
        }

        public static Vector4 ToVector4(IntPtr L, int idx)
        {
            return ReadTable(L, ref idx, out Vector4 v) ? new Vector4((float)Field(L, idx, "x"), (float)Field(L, idx, "y"), (float)Field(L, idx, "z"), (float)Field(L, idx, "w")) : v;
        }

        public static Quaternion ToQuaternion(IntPtr L, int idx)
        {
            return ReadTable(L, ref idx, out Quaternion v) ? new Quaternion((float)Field(L, idx, "x"), (float)Field(L, idx, "y"), (float)Field(L, idx, "z"), (float)Field(L, idx, "w", 1)) : v;
        }

        public static Color ToColor(IntPtr L, int idx)
        {
            return ReadTable(L, ref idx, out Color v) ? new Color((float)Field(L, idx, "r"), (float)Field(L, idx, "g"), (float)Field(L, idx, "b"), (float)Field(L, idx, "a", 1)) : v;
        }

        static Bounds ToBounds(IntPtr L, int idx)
        {
            if (!ReadTable(L, ref idx, out Bounds v))
            {
                return v;
            }
            RawField(L, idx, "center");
            Vector3 c = ToVector3(L, -1);
            RawField(L, idx, "size");
            Vector3 size = ToVector3(L, -1);
            lua_settop(L, -3);
            return new Bounds(c, size);
        }

        #endregion

        #region check

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = lua_gettop(L);
            if (n != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
            }
        }

        public static string CheckString(IntPtr L, int idx)
        {
            int t = lua_type(L, idx);
            if (t == LUA_TSTRING || t == LUA_TNUMBER)
            {
                return lua_tostring(L, idx);
            }
            if (t == LUA_TNIL || LuaState.RawObject(L, idx) is string)
            {
                return (string)LuaState.RawObject(L, idx);
            }
            throw ArgError(L, idx, "string");
        }

        public static object CheckObject(IntPtr L, int idx, Type type)
        {
            return CheckVar(L, idx, type);
        }

        public static T CheckObject<T>(IntPtr L, int idx)
        {
            return (T)CheckVar(L, idx, typeof(T));
        }

        public static T CheckDelegate<T>(IntPtr L, int idx)
        {
            switch (lua_type(L, idx))
            {
                case LUA_TNIL:
                    return default(T);
                case LUA_TFUNCTION:
                    // The same Lua function gives the same delegate, so that a listener added from Lua can be removed with it.
                    var cache = LuaState.Get(L).delegates;
                    var key = (typeof(T), lua_topointer(L, idx));
                    if (!cache.TryGetValue(key, out object made))
                    {
                        cache[key] = made = DelegateTraits<T>.Create(CheckLuaFunction(L, idx));
                    }
                    return (T)made;
            }
            if (ToObject(L, idx) is T d)
            {
                return d;
            }
            throw ArgError(L, idx, typeof(T).FullName);
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int idx)
        {
            int t = lua_type(L, idx);
            if (t != LUA_TFUNCTION && t != LUA_TNIL)
            {
                throw ArgError(L, idx, "function");
            }
            return (LuaFunction)ToVarObject(L, idx);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int idx)
        {
            int t = lua_type(L, idx);
            if (t != LUA_TTABLE && t != LUA_TNIL)
            {
                throw ArgError(L, idx, "table");
            }
            return (LuaTable)ToVarObject(L, idx);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int idx)
        {
            return (byte[])CheckVar(L, idx, typeof(byte[]));
        }

        public static char[] CheckCharBuffer(IntPtr L, int idx)
        {
            return (char[])CheckVar(L, idx, typeof(char[]));
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int idx)
        {
            return (T[])CheckVar(L, idx, typeof(T[]));
        }

        public static T[] CheckStructArray<T>(IntPtr L, int idx) where T : struct
        {
            return (T[])CheckVar(L, idx, typeof(T[]));
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int idx)
        {
            return (T[])CheckVar(L, idx, typeof(T[]));
        }

        public static T[] CheckParamsObject<T>(IntPtr L, int stackPos, int count)
        {
            T[] a = new T[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++)
            {
                a[i] = (T)CheckVar(L, stackPos + i, typeof(T));
            }
            return a;
        }

        public static Type CheckMonoType(IntPtr L, int idx)
        {
            return (Type)CheckVar(L, idx, typeof(Type));
        }

        public static IEnumerator CheckIter(IntPtr L, int idx)
        {
            return (IEnumerator)CheckVar(L, idx, typeof(IEnumerator));
        }

        // A delegate of a type known only at run time (events), made by DelegateTraits<type>.
        internal static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
        {
            Type traits = typeof(DelegateTraits<>).MakeGenericType(t);
            object[] args = self == null ? new object[] { func } : new object[] { func, self };
            Type[] sig = self == null ? new[] { typeof(LuaFunction) } : new[] { typeof(LuaFunction), typeof(LuaTable) };
            return (Delegate)traits.GetMethod("Create", sig).Invoke(null, args);
        }

        // The one converter behind every Check: a Lua value as an instance of t, or a LuaException.
        internal static object CheckVar(IntPtr L, int idx, Type t)
        {
            idx = Abs(L, idx);
            int lt = lua_type(L, idx);
            if (t == typeof(object))
            {
                return ToVarObject(L, idx);
            }
            if (t == typeof(string))
            {
                return CheckString(L, idx);
            }
            if (t == typeof(bool))
            {
                return luaL_checkboolean(L, idx);
            }
            if (t.IsPrimitive)
            {
                return Convert.ChangeType(luaL_checknumber(L, idx), t);
            }
            if (t.IsEnum && lt == LUA_TNUMBER)
            {
                return Enum.ToObject(t, (long)lua_tonumber(L, idx));
            }
            if (lt == LUA_TSTRING && (t == typeof(byte[]) || t == typeof(char[])))
            {
                return t == typeof(byte[]) ? (object)lua_tobytes(L, idx) : lua_tostring(L, idx).ToCharArray();
            }
            if (lt == LUA_TFUNCTION && typeof(Delegate).IsAssignableFrom(t))
            {
                return CreateDelegate(t, CheckLuaFunction(L, idx), null);
            }
            if (t == typeof(LuaFunction) || t == typeof(LuaTable))
            {
                return t == typeof(LuaTable) ? (object)CheckLuaTable(L, idx) : CheckLuaFunction(L, idx);
            }
            if (lt == LUA_TNIL && (!t.IsValueType || Nullable.GetUnderlyingType(t) != null))
            {
                return null;
            }
            if (lt == LUA_TUSERDATA)
            {
                object o = LuaState.RawObject(L, idx);
                if (o != null && IsNull(o) && !t.IsValueType)
                {
                    return null;
                }
                if (t.IsInstanceOfType(o))
                {
                    return o;
                }
            }
            if (lt == LUA_TTABLE)
            {
                if (t == typeof(Vector2)) return ToVector2(L, idx);
                if (t == typeof(Vector3)) return ToVector3(L, idx);
                if (t == typeof(Vector4)) return ToVector4(L, idx);
                if (t == typeof(Quaternion)) return ToQuaternion(L, idx);
                if (t == typeof(Color)) return ToColor(L, idx);
                if (t == typeof(Bounds)) return ToBounds(L, idx);
                if (t.IsArray)
                {
                    return TableToArray(L, idx, t.GetElementType());
                }
                if (t.IsValueType && !t.IsEnum)
                {
                    return TableToStruct(L, idx, t);
                }
            }
            throw ArgError(L, idx, t.FullName);
        }

        static Array TableToArray(IntPtr L, int idx, Type elem)
        {
            Array a = Array.CreateInstance(elem, (int)lua_objlen(L, idx));
            for (int i = 0; i < a.Length; i++)
            {
                lua_rawgeti(L, idx, i + 1);
                a.SetValue(CheckVar(L, -1, elem), i);
                lua_settop(L, -2);
            }
            return a;
        }

        // Fields or settable properties of a struct from the string keys of a table.
        static object TableToStruct(IntPtr L, int idx, Type t)
        {
            object box = Activator.CreateInstance(t);
            lua_pushnil(L);
            while (lua_next(L, idx) != 0)
            {
                if (lua_type(L, -2) == LUA_TSTRING)
                {
                    string name = lua_tostring(L, -2);
                    var f = t.GetField(name);
                    var p = f == null ? t.GetProperty(name) : null;
                    if (f != null)
                    {
                        f.SetValue(box, CheckVar(L, -1, f.FieldType));
                    }
                    else if (p != null && p.CanWrite)
                    {
                        p.SetValue(box, CheckVar(L, -1, p.PropertyType));
                    }
                }
                lua_settop(L, -2);
            }
            return box;
        }

        #endregion
    }

    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return CheckType<T1>(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return CheckType<T1>(L, pos) && CheckType<T2>(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return CheckType<T1>(L, pos) && CheckType<T2>(L, pos + 1) && CheckType<T3>(L, pos + 2);
        }

        static bool CheckType<T>(IntPtr L, int pos)
        {
            Func<IntPtr, int, bool> check = TypeTraits<T>.Check;
            return check != null ? check(L, pos) : CheckType(typeof(T), L, pos);
        }

        // Whether the Lua value at pos would pass ToLua's Check for t (never raises).
        internal static bool CheckType(Type t, IntPtr L, int pos)
        {
            if (t == typeof(object))
            {
                return true;
            }
            switch (lua_type(L, pos))
            {
                case LUA_TNIL:
                    return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LUA_TNUMBER:
                    return (t.IsPrimitive && t != typeof(bool)) || t.IsEnum;
                case LUA_TSTRING:
                    return t == typeof(string) || t == typeof(byte[]) || t == typeof(char[]);
                case LUA_TBOOLEAN:
                    return t == typeof(bool);
                case LUA_TTABLE:
                    return t == typeof(LuaTable) || t.IsArray || (t.IsValueType && !t.IsPrimitive && !t.IsEnum);
                case LUA_TFUNCTION:
                    return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LUA_TUSERDATA:
                    object o = LuaState.RawObject(L, pos);
                    return ToLua.IsNull(o) ? o != null && !t.IsValueType : t.IsInstanceOfType(o);
            }
            return false;
        }

        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            return lt == LUA_TNIL || lt == LUA_TFUNCTION || (lt == LUA_TUSERDATA && ToLua.ToObject(L, pos)?.GetType() == type);
        }

        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            return lua_type(L, pos) == LUA_TUSERDATA && ToLua.ToObject(L, pos)?.GetType() == type;
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check;

        public static void Init(Func<IntPtr, int, bool> check)
        {
            Check = check;
        }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, v) => ToLua.Push(L, v);

        public static T Check(IntPtr L, int pos)
        {
            return (T)ToLua.CheckVar(L, pos, typeof(T));
        }

        /// <summary>
        /// To only forwards to Check in this stub, so a value of the wrong type raises a
        /// LuaException. ToLua's To conversions do not check the type the way its Check conversions
        /// do.
        /// </summary>
        public static T To(IntPtr L, int pos)
        {
            return Check(L, pos);
        }
    }

    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, T> create;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> func)
        {
            create = func;
        }

        static Func<LuaFunction, LuaTable, bool, T> Creator()
        {
            if (create == null)
            {
                throw new LuaException("delegate " + typeof(T).FullName + " not registered in DelegateFactory");
            }
            return create;
        }

        public static T Create(LuaFunction func)
        {
            return Creator()(func, null, false);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            return Creator()(func, self, true);
        }
    }
}
