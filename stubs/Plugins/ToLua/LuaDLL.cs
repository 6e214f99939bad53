// Stand-in for ToLua's LuaDLL: P/Invoke to Debian's liblua5.1 and its C modules; checks throw managed exceptions.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public static class LuaDLL
    {
        /// <summary>
        /// ToLua binds its own tolua native library, which has cjson, lpeg, bit, socket and pb
        /// built in. This stub instead binds stock Lua 5.1 and loads each C module from its own
        /// shared library.
        /// </summary>
        const string LUA = "liblua5.1.so.0";
        internal const int LUA_TNONE = -1, LUA_TNIL = 0, LUA_TBOOLEAN = 1, LUA_TLIGHTUSERDATA = 2, LUA_TNUMBER = 3,
            LUA_TSTRING = 4, LUA_TTABLE = 5, LUA_TFUNCTION = 6, LUA_TUSERDATA = 7, LUA_TTHREAD = 8;
        internal const int LUA_REGISTRYINDEX = -10000, LUA_GLOBALSINDEX = -10002, LUA_MULTRET = -1;
        internal static readonly IntPtr ErrorMark = (IntPtr)0x746f6c75;

        const int RTLD_NOW = 2, RTLD_GLOBAL = 0x100;
        [DllImport("libdl.so.2")] static extern IntPtr dlopen(string file, int mode);
        static IntPtr luaHandle;

        // Lua's C modules do not name liblua as NEEDED: the core is loaded RTLD_GLOBAL before any of them.
        [ModuleInitializer]
        internal static void Init()
        {
            NativeLibrary.SetDllImportResolver(typeof(LuaDLL).Assembly, (name, asm, path) =>
            {
                if (name == "libdl.so.2")
                {
                    return IntPtr.Zero;
                }
                if (luaHandle == IntPtr.Zero)
                {
                    luaHandle = dlopen(LUA, RTLD_NOW | RTLD_GLOBAL);
                }
                return name == LUA ? luaHandle : dlopen(name, RTLD_NOW | RTLD_GLOBAL);
            });
        }

        // The native entry point of a [DllImport] method (used to hand luaopen_* straight to Lua).
        internal static IntPtr NativeEntry(MethodInfo m)
        {
            DllImportAttribute a = m.GetCustomAttribute<DllImportAttribute>();
            if (a == null)
            {
                return IntPtr.Zero;
            }
            return NativeLibrary.GetExport(NativeLibrary.Load(a.Value, typeof(LuaDLL).Assembly, null), a.EntryPoint ?? m.Name);
        }

        [DllImport(LUA)] internal static extern IntPtr luaL_newstate();
        [DllImport(LUA)] internal static extern void luaL_openlibs(IntPtr L);
        [DllImport(LUA)] internal static extern void lua_close(IntPtr L);
        [DllImport(LUA)] public static extern int lua_gettop(IntPtr L);
        [DllImport(LUA)] internal static extern void lua_settop(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern void lua_pushvalue(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern void lua_insert(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern int lua_checkstack(IntPtr L, int n);
        [DllImport(LUA)] internal static extern int lua_type(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern int lua_isnumber(IntPtr L, int idx);
        [DllImport(LUA)] public static extern int lua_isuserdata(IntPtr L, int idx);
        [DllImport(LUA)] public static extern double lua_tonumber(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern nint lua_tointeger(IntPtr L, int idx);
        [DllImport(LUA, EntryPoint = "lua_toboolean")] static extern int lua_toboolean_(IntPtr L, int idx);
        [DllImport(LUA)] static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);
        [DllImport(LUA)] internal static extern UIntPtr lua_objlen(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern IntPtr lua_touserdata(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern IntPtr lua_tothread(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern IntPtr lua_topointer(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern void lua_pushnil(IntPtr L);
        [DllImport(LUA)] public static extern void lua_pushnumber(IntPtr L, double n);
        [DllImport(LUA, EntryPoint = "lua_pushinteger")] static extern void lua_pushinteger_(IntPtr L, nint n);
        [DllImport(LUA)] static extern void lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);
        [DllImport(LUA)] internal static extern unsafe void lua_pushcclosure(IntPtr L, delegate* unmanaged[Cdecl]<IntPtr, int> fn, int n);
        [DllImport(LUA, EntryPoint = "lua_pushcclosure")] internal static extern void lua_pushcclosure_ptr(IntPtr L, IntPtr fn, int n);
        [DllImport(LUA, EntryPoint = "lua_pushboolean")] static extern void lua_pushboolean_(IntPtr L, int b);
        [DllImport(LUA)] internal static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);
        [DllImport(LUA)] internal static extern void lua_rawget(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern void lua_rawgeti(IntPtr L, int idx, int n);
        [DllImport(LUA)] internal static extern void lua_createtable(IntPtr L, int narr, int nrec);
        [DllImport(LUA)] internal static extern IntPtr lua_newuserdata(IntPtr L, UIntPtr size);
        [DllImport(LUA)] internal static extern void lua_getfield(IntPtr L, int idx, string k);
        [DllImport(LUA)] internal static extern void lua_setfield(IntPtr L, int idx, string k);
        [DllImport(LUA)] internal static extern void lua_rawset(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern void lua_rawseti(IntPtr L, int idx, int n);
        [DllImport(LUA)] internal static extern int lua_setmetatable(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern int lua_pcall(IntPtr L, int nargs, int nresults, int errfunc);
        [DllImport(LUA)] internal static extern int lua_resume(IntPtr L, int narg);
        [DllImport(LUA)] internal static extern int lua_next(IntPtr L, int idx);
        [DllImport(LUA)] internal static extern int luaL_ref(IntPtr L, int t);
        [DllImport(LUA)] internal static extern void luaL_unref(IntPtr L, int t, int r);
        [DllImport(LUA)] static extern int luaL_loadbuffer(IntPtr L, byte[] buff, UIntPtr sz, string name);

        [DllImport("liblua5.1-cjson.so.0")] public static extern int luaopen_cjson(IntPtr L);
        [DllImport("liblua5.1-cjson.so.0")] public static extern int luaopen_cjson_safe(IntPtr L);
        [DllImport("liblua5.1-lpeg.so.2")] public static extern int luaopen_lpeg(IntPtr L);
        [DllImport("liblua5.1-bitop.so.0")] public static extern int luaopen_bit(IntPtr L);
        [DllImport("liblua5.1-socket.so.2")] public static extern int luaopen_socket_core(IntPtr L);
        [DllImport("liblua5.1-mime.so.2")] public static extern int luaopen_mime_core(IntPtr L);

        // No package serves lua-protobuf: "pb" is an empty module table (package.loaded.pb).
        public static int luaopen_pb(IntPtr L)
        {
            lua_createtable(L, 0, 0);
            lua_getfield(L, LUA_REGISTRYINDEX, "_LOADED");
            lua_pushvalue(L, -2);
            lua_setfield(L, -2, "pb");
            lua_settop(L, -2);
            return 1;
        }

        internal static int lua_upvalueindex(int i)
        {
            return LUA_GLOBALSINDEX - i;
        }

        public static void lua_pushinteger(IntPtr L, int n)
        {
            lua_pushinteger_(L, n);
        }

        public static void lua_pushboolean(IntPtr L, bool b)
        {
            lua_pushboolean_(L, b ? 1 : 0);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return lua_toboolean_(L, idx) != 0;
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
            {
                lua_pushnil(L);
                return;
            }
            lua_pushbytes(L, Encoding.UTF8.GetBytes(s));
        }

        internal static void lua_pushbytes(IntPtr L, byte[] b)
        {
            lua_pushlstring(L, b, (UIntPtr)b.Length);
        }

        internal static byte[] lua_tobytes(IntPtr L, int idx)
        {
            IntPtr p = lua_tolstring(L, idx, out UIntPtr len);
            if (p == IntPtr.Zero)
            {
                return null;
            }
            byte[] b = new byte[(int)len];
            Marshal.Copy(p, b, 0, b.Length);
            return b;
        }

        internal static string lua_tostring(IntPtr L, int idx)
        {
            IntPtr p = lua_tolstring(L, idx, out UIntPtr len);
            return p == IntPtr.Zero ? null : Marshal.PtrToStringUTF8(p, (int)len);
        }

        internal static int luaL_loadbuffer(IntPtr L, byte[] buff, string name)
        {
            return luaL_loadbuffer(L, buff, (UIntPtr)buff.Length, name);
        }

        internal static string luaL_typename(IntPtr L, int idx)
        {
            switch (lua_type(L, idx))
            {
                case LUA_TNONE: return "no value";
                case LUA_TNIL: return "nil";
                case LUA_TBOOLEAN: return "boolean";
                case LUA_TLIGHTUSERDATA: return "lightuserdata";
                case LUA_TNUMBER: return "number";
                case LUA_TSTRING: return "string";
                case LUA_TTABLE: return "table";
                case LUA_TFUNCTION: return "function";
                case LUA_TTHREAD: return "thread";
            }
            // For full userdata, Lua's luaL_typename always gives "userdata". This stub gives the
            // full type name of the C# object behind the userdata instead, and falls back to
            // "userdata" only when no object is found.
            object o = ToLua.ToObject(L, idx);
            return o != null ? o.GetType().FullName : "userdata";
        }

        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, luaL_typename(L, idx)));
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            if (lua_isnumber(L, idx) == 0)
            {
                throw ArgError(L, idx, "number");
            }
            return lua_tonumber(L, idx);
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            if (lua_type(L, idx) != LUA_TBOOLEAN)
            {
                throw ArgError(L, idx, "boolean");
            }
            return lua_toboolean(L, idx);
        }

        public static int luaL_throw(IntPtr L, string message)
        {
            throw new LuaException(message);
        }

        // Never raises: pushes the error mark and the message; the Lua trampoline around every
        // registered function sees the mark and calls error() from Lua code.
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            if (e is TargetInvocationException && e.InnerException != null)
            {
                e = e.InnerException;
            }
            string text = msg != null && ToLua.IsNull(o) ? msg : e.Message;
            lua_pushlightuserdata(L, ErrorMark);
            lua_pushstring(L, text);
            lua_pushboolean(L, !(e is LuaException le && le.FromLua));
            return 3;
        }
    }
}
