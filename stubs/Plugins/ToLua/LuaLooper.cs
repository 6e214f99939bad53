// Stand-in for ToLua's LuaLooper: each frame calls the Lua globals Update(deltaTime, unscaledDeltaTime) and
// LateUpdate() when they exist (a Lua error surfaces as a LuaException, logged by the frame loop).
using LuaInterface;
using UnityEngine;

public class LuaLooper : MonoBehaviour
{
    public LuaState luaState;

    void Update()
    {
        if (luaState != null && !luaState.Disposed)
        {
            luaState.CallGlobal("Update", Time.deltaTime, Time.unscaledDeltaTime);
        }
    }

    void LateUpdate()
    {
        if (luaState != null && !luaState.Disposed)
        {
            luaState.CallGlobal("LateUpdate");
        }
    }
}
