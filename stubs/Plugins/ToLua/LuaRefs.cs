// Stand-in for ToLua's references to Lua values: LuaBaseRef, LuaFunction, LuaTable, LuaDelegate.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    // A Lua value held in the registry (luaL_ref) until Dispose.
    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState luaState;
        protected int reference;

        internal LuaBaseRef(LuaState state, int r)
        {
            luaState = state;
            reference = r;
        }

        public bool IsAlive
        {
            get { return reference > 0 && !luaState.Disposed; }
        }

        internal IntPtr State
        {
            get
            {
                if (!IsAlive)
                {
                    throw new LuaException("the Lua reference is disposed");
                }
                return luaState.L;
            }
        }

        internal void PushRef(IntPtr L)
        {
            if (!IsAlive)
            {
                throw new LuaException("the Lua reference is disposed");
            }
            lua_rawgeti(L, LUA_REGISTRYINDEX, reference);
        }

        /// <summary>
        /// The registry slot is released on the first Dispose. ToLua's LuaBaseRef instead counts
        /// references (AddRef) and releases the slot only when the count drops to zero.
        /// </summary>
        public virtual void Dispose()
        {
            if (IsAlive)
            {
                luaL_unref(luaState.L, LUA_REGISTRYINDEX, reference);
            }
            reference = -1;
        }
    }

    // BeginPCall / Push... / PCall / Check... / EndPCall; a Lua error becomes a LuaException with the stack restored.
    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> frames = new Stack<int>();
        int next;

        internal LuaFunction(LuaState state, int r) : base(state, r)
        {
        }

        public void BeginPCall()
        {
            IntPtr L = State;
            lua_checkstack(L, 32);
            frames.Push(lua_gettop(L));
            luaState.PushTraceback();
            PushRef(L);
        }

        public void Push(object o)
        {
            ToLua.Push(State, o);
        }

        public void PushObject(object o)
        {
            ToLua.Push(State, o);
        }

        public void PushSealed<T>(T o)
        {
            ToLua.Push(State, o);
        }

        public void PushValue<T>(T v) where T : struct
        {
            StackTraits<T>.Push(State, v);
        }

        public void PCall()
        {
            IntPtr L = State;
            int top = frames.Peek();
            if (lua_pcall(L, lua_gettop(L) - top - 2, LUA_MULTRET, top + 1) != 0)
            {
                string msg = lua_tostring(L, -1);
                EndPCall();
                throw new LuaException(msg, true);
            }
            next = top + 2;
        }

        object Result(Type t)
        {
            try
            {
                return ToLua.CheckVar(State, next++, t);
            }
            catch
            {
                EndPCall();
                throw;
            }
        }

        public bool CheckBoolean()
        {
            return (bool)Result(typeof(bool));
        }

        public double CheckNumber()
        {
            return (double)Result(typeof(double));
        }

        public object CheckObject(Type t)
        {
            return Result(t);
        }

        public string CheckString() { return (string)Result(typeof(string)); }

        public Vector2 CheckVector2() { return (Vector2)Result(typeof(Vector2)); }

        public Vector3 CheckVector3() { return (Vector3)Result(typeof(Vector3)); }

        public Vector4 CheckVector4() { return (Vector4)Result(typeof(Vector4)); }

        public Quaternion CheckQuaternion() { return (Quaternion)Result(typeof(Quaternion)); }

        public Color CheckColor() { return (Color)Result(typeof(Color)); }

        public void EndPCall()
        {
            if (frames.Count > 0)
            {
                lua_settop(luaState.L, frames.Pop());
            }
        }

        // Each element of args is one argument.
        public void Call(params object[] args)
        {
            BeginPCall();
            if (args != null)
            {
                foreach (object a in args)
                {
                    Push(a);
                }
            }
            PCall();
            EndPCall();
        }
    }

    // Indexers read and write raw (no metamethods).
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int r) : base(state, r)
        {
        }

        public object this[string key]
        {
            get
            {
                IntPtr L = State;
                PushRef(L);
                lua_pushstring(L, key);
                lua_rawget(L, -2);
                object o = ToLua.ToVarObject(L, -1);
                lua_settop(L, -3);
                return o;
            }
            set
            {
                IntPtr L = State;
                PushRef(L);
                lua_pushstring(L, key);
                ToLua.Push(L, value);
                lua_rawset(L, -3);
                lua_settop(L, -2);
            }
        }

        public object this[int index]
        {
            get
            {
                IntPtr L = State;
                PushRef(L);
                lua_rawgeti(L, -1, index);
                object o = ToLua.ToVarObject(L, -1);
                lua_settop(L, -3);
                return o;
            }
        }

        public LuaFunction GetLuaFunction(string name)
        {
            object o = this[name];
            if (o is LuaFunction f)
            {
                return f;
            }
            (o as IDisposable)?.Dispose();
            return null;
        }

        // table[name](args...)
        public void Call(string name, params object[] args)
        {
            LuaFunction f = GetLuaFunction(name);
            if (f == null)
            {
                throw new LuaException("no function '" + name + "' in table");
            }
            try
            {
                f.Call(args);
            }
            finally
            {
                f.Dispose();
            }
        }
    }

    // Base of the generated *_Event classes: the Lua function (and self table) behind a C# delegate.
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}
