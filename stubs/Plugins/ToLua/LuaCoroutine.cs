// Stand-in for ToLua's LuaCoroutine: inside a Lua coroutine, WaitForSeconds(t), WaitForEndOfFrame() and
// Yield(x) (nil: next frame; a C# IEnumerator/YieldInstruction: until it is done) suspend it; the given
// MonoBehaviour resumes it.
using System;
using System.Collections;
using LuaInterface;
using UnityEngine;
using static LuaInterface.LuaDLL;

public static class LuaCoroutine
{
    static MonoBehaviour behaviour;

    public static void Register(LuaState state, MonoBehaviour mb)
    {
        behaviour = mb;
        state.RegGlobal("_tolua_wait", Wait);
        // Only WaitForSeconds, WaitForEndOfFrame and Yield are defined here; ToLua's LuaCoroutine
        // also defines WaitForFixedUpdate, StartCoroutine and StopCoroutine.
        state.DoString(@"
local running, yield, wait = coroutine.running, coroutine.yield, _tolua_wait
function WaitForSeconds(t) wait(running(), 1, t) return yield() end
function WaitForEndOfFrame() wait(running(), 2) return yield() end
function Yield(o) wait(running(), 3, o) return yield() end
", "LuaCoroutine");
    }

    static int Wait(IntPtr L)
    {
        if (lua_type(L, 1) != LUA_TTHREAD)
        {
            throw new LuaException("must be called inside a coroutine");
        }
        int kind = (int)lua_tonumber(L, 2);
        object wait = kind == 1 ? new WaitForSeconds((float)luaL_checknumber(L, 3)) : kind == 2 ? new WaitForEndOfFrame() : ToLua.ToObject(L, 3);
        lua_pushvalue(L, 1);
        int co = luaL_ref(L, LUA_REGISTRYINDEX);
        behaviour.StartCoroutine(Resume(LuaState.Get(L), co, wait));
        return 0;
    }

    static IEnumerator Resume(LuaState state, int co, object wait)
    {
        yield return wait;
        if (state.Disposed)
        {
            yield break;
        }
        IntPtr L = state.L;
        lua_rawgeti(L, LUA_REGISTRYINDEX, co);
        IntPtr thread = lua_tothread(L, -1);
        lua_settop(L, -2);
        luaL_unref(L, LUA_REGISTRYINDEX, co);
        int status = lua_resume(thread, 0);
        if (status > 1)
        {
            Debugger.LogError(lua_tostring(thread, -1));
        }
        lua_settop(thread, 0);
    }
}
