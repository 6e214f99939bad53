/// <summary>
/// 脚本管理器接口
/// </summary>
public interface IScriptMgr
{
    void StartScriptEngine();

    void StartTestScriptEngine();

    void StopScriptEngine();

    void DoFile(string filename);

    /// <summary>
    /// A params array, so callers may pass any number of arguments, including none.
    /// </summary>
    void CallFunction(string funcName, params object[] args);

    void DoGlobalFun(string functionName);

    /// <summary>
    /// Same shape as DoGlobalFun, with one extra string argument.
    /// </summary>
    void DoGlobalFunOneParam(string functionName, string param1);

    void Reload();

    void Destroy();

    void GC();

    void PrintLua();

    void RecordLua(bool isBefore);

    void CompareLua();

    void AttachProfiler();

    void DetachProfiler();
}
