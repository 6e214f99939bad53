// Stand-in for ToLua's LuaState: one Lua 5.1 state, its class tables, the C# object table and protected calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Runs once per state. Every C# function reaches Lua through wrap(): a C# error comes back as
        // (mark, message, addWhere) and is raised here, in Lua code, never by a longjmp over C# frames.
        // A class table is also the metatable of its instances: methods raw, properties in .get/.set, base in .base.
        const string Boot = @"
local E, gcf, tostr = ...
local rawget, rawset, error, tostring, type, setmetatable = rawget, rawset, error, tostring, type, setmetatable
local getinfo, traceback, insert = debug.getinfo, debug.traceback, table.insert
local function where()
    local lv = 3
    while true do
        local i = getinfo(lv, 'Sl')
        if not i then return '' end
        if i.source ~= '=tolua' and i.currentline > 0 then return i.short_src .. ':' .. i.currentline .. ': ' end
        lv = lv + 1
    end
end
local function chk(...)
    local a, m, w = ...
    if a == E then error(w and where() .. m or m, 0) end
    return ...
end
local T = {}
function T.wrap(f) return function(...) return chk(f(...)) end end
local function lookup(c, k)
    repeat
        local v = rawget(c, k)
        if v ~= nil then return v end
        v = rawget(rawget(c, '.get'), k)
        if v then return nil, v end
        c = rawget(c, '.base')
    until not c
end
local function setter(c, k)
    local ro
    repeat
        local f = rawget(rawget(c, '.set'), k)
        if f then return f end
        ro = ro or rawget(rawget(c, '.get'), k)
        c = rawget(c, '.base')
    until not c
    return nil, ro
end
function T.endclass(c)
    local function index(t, k)
        if type(k) == 'number' then
            local item = lookup(c, 'get_Item')
            if item then return item(t, k) end
        end
        local v, g = lookup(c, k)
        if g then return g(t) end
        return v
    end
    local function newindex(t, k, v)
        local f, ro = setter(c, k)
        if f then return f(t, v) end
        if ro then error(""property '"" .. tostring(k) .. ""' is read-only"", 2) end
        if type(t) == 'table' then return rawset(t, k, v) end
        error(""field or property '"" .. tostring(k) .. ""' does not exist"", 2)
    end
    c.__index, c.__newindex, c.__gc = index, newindex, gcf
    if rawget(c, '__tostring') == nil then c.__tostring = tostr end
    setmetatable(c, { __index = index, __newindex = newindex })
end
function T.getglobal(name)
    local v = _G
    for k in name:gmatch('[^%.]+') do
        if type(v) ~= 'table' then return nil end
        v = v[k]
    end
    return v
end
function T.callglobal(name, ...)
    local f = T.getglobal(name)
    if type(f) == 'function' then return f(...) end
end
function T.traceback(m) return traceback(tostring(m), 2) end
function T.addloader(f) insert(package.loaders, 2, f) package.path = '' package.cpath = '' end
return T
";
        const int MAGIC = 0x746f6c75;
        static readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
        static readonly Dictionary<Delegate, int> funcIds = new Dictionary<Delegate, int>();
        static readonly Dictionary<int, LuaState> states = new Dictionary<int, LuaState>();
        static readonly Dictionary<IntPtr, LuaState> mains = new Dictionary<IntPtr, LuaState>();
        static LuaState last;
        static int nextId;

        internal IntPtr L;
        int id;
        bool started;
        int cacheRef, wrapRef, endclassRef, getglobalRef, callglobalRef, tracebackRef;
        readonly List<object> objs = new List<object> { null };
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> objIndex = new Dictionary<object, int>(new ObjComparer());
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly HashSet<Type> registered = new HashSet<Type>();
        readonly Dictionary<Type, int> mtCache = new Dictionary<Type, int>();
        readonly List<Type> types = new List<Type>();
        readonly Stack<Type> building = new Stack<Type>();
        readonly Dictionary<(Type, IntPtr), Delegate> eventDelegates = new Dictionary<(Type, IntPtr), Delegate>();
        internal readonly Dictionary<(Type, IntPtr), object> delegates = new Dictionary<(Type, IntPtr), object>();
        int moduleDepth;

        public LuaState()
        {
            L = luaL_newstate();
            luaL_openlibs(L);
            id = ++nextId;
            states[id] = this;
            mains[L] = this;
            lua_pushinteger(L, id);
            lua_setfield(L, LUA_REGISTRYINDEX, "tolua_sid");

            lua_createtable(L, 0, 0);
            lua_createtable(L, 0, 1);
            lua_pushstring(L, "v");
            lua_setfield(L, -2, "__mode");
            lua_setmetatable(L, -2);
            cacheRef = luaL_ref(L, LUA_REGISTRYINDEX);

            if (luaL_loadbuffer(L, Encoding.UTF8.GetBytes(Boot), "=tolua") != 0)
            {
                throw new LuaException(lua_tostring(L, -1), true);
            }
            lua_pushlightuserdata(L, ErrorMark);
            PushCFunction(L, GcObject);
            PushCFunction(L, ToLua.op_ToString);
            Check(lua_pcall(L, 3, 1, 0), 0);
            wrapRef = FieldRef("wrap");
            endclassRef = FieldRef("endclass");
            getglobalRef = FieldRef("getglobal");
            callglobalRef = FieldRef("callglobal");
            tracebackRef = FieldRef("traceback");
            lua_getfield(L, -1, "addloader");
            PushWrapped(Loader);
            Check(lua_pcall(L, 1, 0, 0), 1);
            lua_settop(L, 0);
            RegGlobal("typeof", TypeOf);

            // System.Object is the fallback class of every type that has no registered class.
            Begin(typeof(object), null);
            EndClass();
            Begin(typeof(EventObject), typeof(object));
            RegFunction("__add", EventAdd);
            RegFunction("__sub", EventSub);
            EndClass();
            // Arrays and List<T> read as in C#: a.Length / list.Count, items by their 0-based index (a[0], list:get_Item(0)).
            Begin(typeof(Array), typeof(object));
            RegFunction("get_Item", GetItem);
            RegVar("Length", GetCount, null);
            EndClass();
            Begin(typeof(List<>), typeof(object));
            RegFunction("get_Item", GetItem);
            RegVar("Count", GetCount, null);
            EndClass();
        }

        int FieldRef(string name)
        {
            lua_getfield(L, -1, name);
            return luaL_ref(L, LUA_REGISTRYINDEX);
        }

        internal bool Disposed
        {
            get { return L == IntPtr.Zero; }
        }

        internal static LuaState Get(IntPtr L)
        {
            if (last != null && last.L == L)
            {
                return last;
            }
            if (mains.TryGetValue(L, out LuaState s))
            {
                return last = s;
            }
            // a coroutine thread: the registry is shared with the main state
            lua_getfield(L, LUA_REGISTRYINDEX, "tolua_sid");
            int sid = (int)lua_tointeger(L, -1);
            lua_settop(L, -2);
            return states[sid];
        }

        // Turns a failed lua_pcall into a LuaException; the stack goes back to `top`.
        void Check(int status, int top)
        {
            if (status != 0)
            {
                string msg = lua_tostring(L, -1) ?? "error object is not a string";
                lua_settop(L, top);
                throw new LuaException(msg, true);
            }
        }

        #region functions

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Dispatch(IntPtr L)
        {
            try
            {
                return funcs[(int)lua_tointeger(L, lua_upvalueindex(1))](L);
            }
            catch (Exception e)
            {
                return toluaL_exception(L, e);
            }
        }

        internal static unsafe void PushCFunction(IntPtr L, LuaCSFunction f)
        {
            if (!funcIds.TryGetValue(f, out int fid))
            {
                fid = funcs.Count;
                funcs.Add(f);
                funcIds[f] = fid;
            }
            lua_pushinteger(L, fid);
            lua_pushcclosure(L, &Dispatch, 1);
        }

        // Pushes the Lua trampoline around f.
        internal void PushWrapped(LuaCSFunction f)
        {
            int top = lua_gettop(L);
            lua_rawgeti(L, LUA_REGISTRYINDEX, wrapRef);
            PushCFunction(L, f);
            Check(lua_pcall(L, 1, 1, 0), top);
        }

        internal void RegGlobal(string name, LuaCSFunction f)
        {
            PushWrapped(f);
            lua_setfield(L, LUA_GLOBALSINDEX, name);
        }

        internal void PushTraceback()
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, tracebackRef);
        }

        #endregion

        #region registration

        int ClassRef(Type t)
        {
            if (!classRefs.TryGetValue(t, out int r))
            {
                NewClassTable();
                lua_pushinteger(L, types.Count);
                lua_setfield(L, -2, ".type");
                types.Add(t);
                r = luaL_ref(L, LUA_REGISTRYINDEX);
                classRefs[t] = r;
            }
            return r;
        }

        void NewClassTable()
        {
            lua_createtable(L, 0, 4);
            lua_createtable(L, 0, 0);
            lua_setfield(L, -2, ".get");
            lua_createtable(L, 0, 0);
            lua_setfield(L, -2, ".set");
        }

        void Begin(Type t, Type baseType)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, ClassRef(t));
            if (baseType != null)
            {
                lua_rawgeti(L, LUA_REGISTRYINDEX, ClassRef(baseType));
                lua_setfield(L, -2, ".base");
            }
            building.Push(t);
        }

        static string LuaName(Type t)
        {
            int i = t.Name.IndexOf('`');
            return i < 0 ? t.Name : t.Name.Substring(0, i);
        }

        // Puts the table on top of the stack under `name`: in the open module, or else in the
        // global tables named after the namespace (UnityEngine.AI.X -> UnityEngine.AI.X).
        void Place(string ns, string name)
        {
            int top = lua_gettop(L);
            if (moduleDepth > 0)
            {
                lua_pushvalue(L, top - 1);
            }
            else
            {
                lua_pushvalue(L, LUA_GLOBALSINDEX);
                if (!string.IsNullOrEmpty(ns))
                {
                    foreach (string part in ns.Split('.'))
                    {
                        SubTable(part);
                    }
                }
            }
            lua_pushstring(L, name);
            lua_pushvalue(L, top);
            lua_rawset(L, -3);
            lua_settop(L, top);
        }

        // Pushes t[key] of the table on top, creating it as a table when missing.
        void SubTable(string key)
        {
            lua_pushstring(L, key);
            lua_rawget(L, -2);
            if (lua_type(L, -1) != LUA_TTABLE)
            {
                lua_settop(L, -2);
                lua_createtable(L, 0, 0);
                lua_pushstring(L, key);
                lua_pushvalue(L, -2);
                lua_rawset(L, -4);
            }
        }

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua_pushvalue(L, LUA_GLOBALSINDEX);
            }
            else
            {
                SubTable(name);
            }
            moduleDepth++;
        }

        public void EndModule()
        {
            lua_settop(L, -2);
            moduleDepth--;
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            Begin(t, baseType);
            Place(t.Namespace, name ?? LuaName(t));
        }

        public void EndClass()
        {
            int top = lua_gettop(L);
            lua_rawgeti(L, LUA_REGISTRYINDEX, endclassRef);
            lua_pushvalue(L, top);
            Check(lua_pcall(L, 1, 0, 0), top);
            lua_settop(L, top - 1);
            Type t = building.Pop();
            if (t != null)
            {
                registered.Add(t);
                mtCache.Clear();
            }
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
        }

        public void EndEnum()
        {
            EndClass();
        }

        public void BeginStaticLibs(string name)
        {
            NewClassTable();
            building.Push(null);
            Place(null, name);
        }

        public void EndStaticLibs()
        {
            EndClass();
        }

        public void BeginPreLoad()
        {
            lua_getfield(L, LUA_GLOBALSINDEX, "package");
            lua_getfield(L, -1, "preload");
            lua_insert(L, -2);
            lua_settop(L, -2);
        }

        public void EndPreLoad()
        {
            lua_settop(L, -2);
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            lua_pushstring(L, name);
            PushWrapped(func);
            lua_rawset(L, -3);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            RegAccessor(".get", name, get);
            if (set != null)
            {
                RegAccessor(".set", name, set);
            }
        }

        void RegAccessor(string table, string name, LuaCSFunction f)
        {
            lua_getfield(L, -1, table);
            lua_pushstring(L, name);
            PushWrapped(f);
            lua_rawset(L, -3);
            lua_settop(L, -2);
        }

        public void RegConstant(string name, double d)
        {
            lua_pushstring(L, name);
            lua_pushnumber(L, d);
            lua_rawset(L, -3);
        }

        // Runs open (a luaopen_* function) protected; its results stay on the stack.
        public int OpenLibs(LuaCSFunction open)
        {
            int top = lua_gettop(L);
            IntPtr native = open.Target == null ? NativeEntry(open.Method) : IntPtr.Zero;
            if (native != IntPtr.Zero)
            {
                lua_pushcclosure_ptr(L, native, 0);
            }
            else
            {
                PushWrapped(open);
            }
            Check(lua_pcall(L, 0, LUA_MULTRET, 0), top);
            return lua_gettop(L) - top;
        }

        #endregion

        #region objects

        sealed class ObjComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b)
            {
                return a.GetType().IsValueType ? a.Equals(b) : ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return o.GetType().IsValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }

        // The class table of the nearest registered type (System.Object at worst).
        int Metatable(Type t)
        {
            if (!mtCache.TryGetValue(t, out int r))
            {
                Type x = t;
                while (x != null && !registered.Contains(x))
                {
                    x = x.IsGenericType && registered.Contains(x.GetGenericTypeDefinition()) ? x.GetGenericTypeDefinition() : x.BaseType;
                }
                r = classRefs[x ?? typeof(object)];
                mtCache[t] = r;
            }
            return r;
        }

        // Pushes the userdata of o: the same object always gives the same userdata while Lua holds it.
        internal void PushUserdata(IntPtr L, object o)
        {
            if (objIndex.TryGetValue(o, out int idx))
            {
                lua_rawgeti(L, LUA_REGISTRYINDEX, cacheRef);
                lua_rawgeti(L, -1, idx);
                if (lua_type(L, -1) == LUA_TUSERDATA)
                {
                    lua_insert(L, -2);
                    lua_settop(L, -2);
                    return;
                }
                lua_settop(L, -3);
            }
            if (freeSlots.Count > 0)
            {
                idx = freeSlots.Pop();
                objs[idx] = o;
            }
            else
            {
                idx = objs.Count;
                objs.Add(o);
            }
            objIndex[o] = idx;
            IntPtr p = lua_newuserdata(L, (UIntPtr)8);
            Marshal.WriteInt32(p, idx);
            Marshal.WriteInt32(p, 4, MAGIC);
            lua_rawgeti(L, LUA_REGISTRYINDEX, Metatable(o.GetType()));
            lua_setmetatable(L, -2);
            lua_rawgeti(L, LUA_REGISTRYINDEX, cacheRef);
            lua_pushvalue(L, -2);
            lua_rawseti(L, -2, idx);
            lua_settop(L, -2);
        }

        static int SlotOf(IntPtr L, int idx)
        {
            if (lua_type(L, idx) != LUA_TUSERDATA || (ulong)lua_objlen(L, idx) != 8)
            {
                return 0;
            }
            IntPtr p = lua_touserdata(L, idx);
            return Marshal.ReadInt32(p, 4) == MAGIC ? Marshal.ReadInt32(p) : 0;
        }

        // The C# object of a userdata made by PushUserdata, else null.
        internal static object RawObject(IntPtr L, int idx)
        {
            int slot = SlotOf(L, idx);
            return slot == 0 ? null : Get(L).objs[slot];
        }

        static int GcObject(IntPtr L)
        {
            int slot = SlotOf(L, 1);
            LuaState s = Get(L);
            if (slot > 0 && slot < s.objs.Count)
            {
                object o = s.objs[slot];
                s.objs[slot] = null;
                s.freeSlots.Push(slot);
                if (o != null && s.objIndex.TryGetValue(o, out int i) && i == slot)
                {
                    s.objIndex.Remove(o);
                }
            }
            return 0;
        }

        static int GetItem(IntPtr L)
        {
            ToLua.Push(L, ((IList)ToLua.ToObject(L, 1))[(int)luaL_checknumber(L, 2)]);
            return 1;
        }

        static int GetCount(IntPtr L)
        {
            lua_pushinteger(L, ((ICollection)ToLua.ToObject(L, 1)).Count);
            return 1;
        }

        static int TypeOf(IntPtr L)
        {
            Type t = null;
            if (lua_type(L, 1) == LUA_TTABLE)
            {
                lua_getfield(L, 1, ".type");
                if (lua_type(L, -1) == LUA_TNUMBER)
                {
                    t = Get(L).types[(int)lua_tointeger(L, -1)];
                }
            }
            else if (lua_type(L, 1) == LUA_TSTRING)
            {
                string name = lua_tostring(L, 1);
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    t = t ?? asm.GetType(name);
                }
            }
            ToLua.Push(L, t);
            return 1;
        }

        // `ev + f` / `ev - f` on an EventObject: the same Lua function gives the same delegate, so -= finds it.
        static int EventAdd(IntPtr L)
        {
            return EventChange(L, EventOp.Add);
        }

        static int EventSub(IntPtr L)
        {
            return EventChange(L, EventOp.Sub);
        }

        static int EventChange(IntPtr L, EventOp op)
        {
            EventObject ev = ToLua.ToObject(L, 1) as EventObject;
            if (ev == null || lua_type(L, 2) != LUA_TFUNCTION)
            {
                throw new LuaException("event operand must be a function");
            }
            LuaState s = Get(L);
            var key = (ev.type, lua_topointer(L, 2));
            if (!s.eventDelegates.TryGetValue(key, out Delegate d))
            {
                d = ToLua.CreateDelegate(ev.type, ToLua.CheckLuaFunction(L, 2), null);
            }
            if (op == EventOp.Add)
            {
                s.eventDelegates[key] = d;
            }
            else
            {
                s.eventDelegates.Remove(key);
            }
            ev.op = op;
            ev.func = d;
            ToLua.Push(L, ev);
            return 1;
        }

        // package.loaders[2]: require "a.b" reads a/b.lua through LuaFileUtils.
        static int Loader(IntPtr L)
        {
            string file = lua_tostring(L, 1).Replace('.', '/') + ".lua";
            byte[] b = LuaFileUtils.Instance.ReadFile(file);
            if (b == null)
            {
                lua_pushstring(L, "\n\tno file '" + file + "' in LuaFileUtils");
                return 1;
            }
            if (luaL_loadbuffer(L, b, "@" + file) != 0)
            {
                throw new LuaException(lua_tostring(L, -1), true);
            }
            return 1;
        }

        #endregion

        #region running

        void Run(byte[] chunk, string name)
        {
            int top = lua_gettop(L);
            PushTraceback();
            if (luaL_loadbuffer(L, chunk, name) != 0)
            {
                Check(1, top);
            }
            Check(lua_pcall(L, 0, 0, top + 1), top);
            lua_settop(L, top);
        }

        public void Start()
        {
            // This stub's Start only sets a flag. ToLua's Start also opens and runs ToLua's own
            // base Lua libraries before other scripts use them.
            started = true;
        }

        public void DoFile(string fileName)
        {
            byte[] b = LuaFileUtils.Instance.ReadFile(fileName);
            if (b == null)
            {
                throw new LuaException("cannot open " + fileName);
            }
            Run(b, "@" + fileName);
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            Run(Encoding.UTF8.GetBytes(chunk), "@" + chunkName);
        }

        public void AddSearchPath(string fullPath)
        {
            // This stub accepts a relative path here. ToLua's AddSearchPath throws a LuaException
            // for a path that is not rooted.
            LuaFileUtils.Instance.AddSearchPath(fullPath);
        }

        // A global (dotted names allowed); null when it is not a function.
        public LuaFunction GetFunction(string name)
        {
            int top = lua_gettop(L);
            lua_rawgeti(L, LUA_REGISTRYINDEX, getglobalRef);
            lua_pushstring(L, name);
            Check(lua_pcall(L, 1, 1, 0), top);
            // Each call takes a new registry reference that the caller owns and must Dispose.
            // ToLua keeps one LuaFunction per name and hands back that same object on later calls.
            LuaFunction f = lua_type(L, -1) == LUA_TFUNCTION ? new LuaFunction(this, luaL_ref(L, LUA_REGISTRYINDEX)) : null;
            lua_settop(L, top);
            return f;
        }

        internal void CallGlobal(string name, params object[] args)
        {
            int top = lua_gettop(L);
            PushTraceback();
            lua_rawgeti(L, LUA_REGISTRYINDEX, callglobalRef);
            lua_pushstring(L, name);
            foreach (object a in args)
            {
                ToLua.Push(L, a);
            }
            Check(lua_pcall(L, args.Length + 1, 0, top + 1), top);
            lua_settop(L, top);
        }

        public T Require<T>(string fileName)
        {
            int top = lua_gettop(L);
            PushTraceback();
            lua_getfield(L, LUA_GLOBALSINDEX, "require");
            lua_pushstring(L, fileName);
            Check(lua_pcall(L, 1, 1, top + 1), top);
            object o = ToLua.ToVarObject(L, -1);
            lua_settop(L, top);
            return (T)o;
        }

        public void LuaGetField(int index, string key)
        {
            lua_getfield(L, index, key);
        }

        public void LuaSetField(int index, string key)
        {
            lua_setfield(L, index, key);
        }

        public void LuaSetTop(int newTop)
        {
            lua_settop(L, newTop);
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero)
            {
                return;
            }
            lua_close(L);
            mains.Remove(L);
            states.Remove(id);
            last = null;
            L = IntPtr.Zero;
            objs.Clear();
            objIndex.Clear();
        }

        #endregion
    }
}
