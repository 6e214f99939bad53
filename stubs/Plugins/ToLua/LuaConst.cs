// Stand-in for ToLua's LuaConst: the script folders (settable; global namespace as in ToLua).
public static class LuaConst
{
    public static string luaDir = UnityEngine.Application.dataPath + "/Lua/";
    public static string toluaDir = UnityEngine.Application.dataPath + "/ToLua/Lua/";
}
