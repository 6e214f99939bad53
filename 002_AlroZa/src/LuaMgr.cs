/*
 * Runs the game's Lua through a single LuaState. StartScriptEngine creates the state, binds C#
 * types and opens native libraries. It then points file loading at source folders in debug mode,
 * or at the Lua asset bundles listed by ResourceFileMgr. When loading finishes, OnLuaLoadFinish
 * starts the state, runs Main.lua's Main and adds a persistent LuaLooper. Every other method
 * shares _luaState, so a start call must come first, and StopScriptEngine tears it all down.
 */
using UnityEngine;
using System;
using System.Collections;
using LuaInterface;
using AlroZa;
using AlroZa.Utility;

public class LuaValueInfo
{
    public string name;
    public string valueType;
    public string valueStr;
    public bool isValue;
}

public class SearchValueInfo
{
    public object value;
    public string key;
    public LuaValueInfo luaValueInfo;
}

public class LuaMgr : IScriptMgr
{
    /// <summary>
    /// Created by StartScriptEngine or StartTestScriptEngine and set to null by StopScriptEngine;
    /// most members use it without a null check, so they must not run before a start or after a
    /// stop.
    /// </summary>
    private LuaState _luaState;
    private LuaLooper _luaLooper;
    private LuaTable _profiler;

    public LuaMgr()
    {
        LuaFileUtils.Instance.beZip = true;
    }

    /// <summary>
    /// Must run before the state is started; the preload block makes a Lua require of socket.core
    /// or mime.core call the static openers below instead of searching for a file.
    /// </summary>
    void LoadLibs()
    {
        // lua库添加
        _luaState.OpenLibs(LuaDLL.luaopen_pb);
        _luaState.OpenLibs(LuaDLL.luaopen_lpeg);
        _luaState.OpenLibs(LuaDLL.luaopen_bit);
        _luaState.OpenLibs(LuaDLL.luaopen_socket_core);
        this.OpenCJson();

        // socket模块导出
        _luaState.BeginPreLoad();
        _luaState.RegFunction("socket.core", LuaOpen_Socket_Core);
        _luaState.RegFunction("mime.core", LuaOpen_Mime_Core);
        _luaState.EndPreLoad();
    }

    protected void OpenCJson()
    {
        //********重要
        _luaState.LuaGetField(LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
        // LuaSetField(-2, name) stores the value on top of the stack into the registry's _LOADED
        // table one slot below it, so require('cjson') and require('cjson.safe') resolve without a
        // loader; this needs each OpenLibs to leave its module on top.
        _luaState.OpenLibs(LuaDLL.luaopen_cjson);
        _luaState.LuaSetField(-2, "cjson");

        _luaState.OpenLibs(LuaDLL.luaopen_cjson_safe);
        _luaState.LuaSetField(-2, "cjson.safe");
    }

	/// <summary>
	/// The attribute lets native Lua call back into this static method under ahead-of-time
	/// compilation; the method only forwards to the native opener.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_Socket_Core(IntPtr L)
	{
		return LuaDLL.luaopen_socket_core(L);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_Mime_Core(IntPtr L)
	{
		return LuaDLL.luaopen_mime_core(L);
	}

	void InitLuaLoad(Action onLoadFinish)
	{
		// Debug mode reads loose Lua files from the two source directories and calls back at once;
		// otherwise bundles are registered in a coroutine and the callback runs on a later frame.
		if (AppConst.DebugMode)
		{
			_luaState.AddSearchPath(LuaConst.luaDir);
			_luaState.AddSearchPath(LuaConst.toluaDir);
			onLoadFinish();
			return;
		}
        AppBehaviour.Instance.StartCoroutine(LoadLuaBundle(onLoadFinish));
	}


    IEnumerator LoadLuaBundle(Action onLoadFinish)
    {
        ResourceFileMgr.ForeachFile((string fileName) =>
        {
            // Skips "lua" plus one separator, e.g. "lua/ui/main.content" becomes
            // "ui/main.content", then "ui/main" without the extension, then "uimain" without
            // slashes, the search-bundle name.
            int length = "lua".Length + 1;
            
            if (fileName.StartsWith($"lua") && fileName.EndsWith(".content")) {
                string bundleName = fileName.Substring(length)
            						.Replace("\\", "")
                                    .Replace(".content", "")
                                    .Replace("/", "");
                // Loaded synchronously inside the enumeration; the coroutine yields only once,
                // after every bundle is registered.
                AssetBundle bundle = ResourceFileMgr.LoadAssetBundle(fileName);

                LuaFileUtils.Instance.AddSearchBundle(bundleName, bundle);
            }
        });

        yield return null;
        onLoadFinish();
    }

    void StartMain()
    {
        _luaState.DoFile("Main.lua");
        LuaFunction main = _luaState.GetFunction("Main");
        main.Call();
        main.Dispose();
    }

    [NoToLua]
    public void DoGlobalFun(string functionName)
    {
        LuaFunction func = _luaState.GetFunction(functionName);
        func.Call();
        func.Dispose();
    }

    [NoToLua]
    public void DoGlobalFunOneParam(string functionName, string param1)
    {
        LuaFunction func = _luaState.GetFunction(functionName);
        func.Call(param1);
        func.Dispose();
    }

    void StartLooper()
    {
        if (_luaLooper == null)
        {
            var go = new GameObject("LuaLooper");
            _luaLooper = go.AddComponent<LuaLooper>();
            _luaLooper.luaState = _luaState;
            GameObject.DontDestroyOnLoad(go);
        }
    }

    public void StartScriptEngine()
    {
        // Binding and delegate setup precede LoadLibs, and LoadLibs precedes InitLuaLoad so the
        // libraries exist when Main.lua runs.
        _luaState = new LuaInterface.LuaState();
        LuaBinder.Bind(_luaState);
        DelegateFactory.Init();
        LuaCoroutine.Register(_luaState, AppBehaviour.Instance);
        LoadLibs();
        InitLuaLoad(OnLuaLoadFinish);
    }

    public void StartTestScriptEngine()
    {
        _luaState = new LuaInterface.LuaState();
        LuaBinder.Bind(_luaState);
        DelegateFactory.Init();
        LuaCoroutine.Register(_luaState, AppBehaviour.Instance);
        LoadLibs();
        InitLuaLoad(OnTestLuaLoadFinish);
    }

    [NoToLua]
    public void GC()
    {
        // Collects three times and prints the Lua heap size in kilobytes, as
        // collectgarbage('count') reports it, before and after.
        _luaState.DoString(" local kk = collectgarbage('count') collectgarbage('collect') collectgarbage('collect') collectgarbage('collect') local kk2 = collectgarbage('count') print('kkkkkk1 : ' ..kk .. ' ,' .. kk2)", "LuaState.cs");
    }

    [NoToLua]
    public void PrintLua()
    {
        _luaState.DoString("local kk = collectgarbage('count') Log('kkkkkk1 : ' .. kk)", "LuaState.cs");
    }

    [NoToLua]
    public void RecordLua(bool isBefore)
    {
        if (isBefore)
        {
            // Runs a full collection, then dumps a snapshot tagged -Before or -After; CompareLua
            // reads files carrying the same tags, so record both before comparing.
            _luaState.DoString("local mri = require('MemoryReferenceInfo') collectgarbage('collect') collectgarbage('collect') collectgarbage('collect') mri.m_cMethods.DumpMemorySnapshot('./', '-Before', -1)", "LuaState.cs");

        }
        else {
            _luaState.DoString("local mri = require('MemoryReferenceInfo') collectgarbage('collect') collectgarbage('collect') collectgarbage('collect') mri.m_cMethods.DumpMemorySnapshot('./', '-After', -1)", "LuaState.cs");
        }
    }

    [NoToLua]
    public void CompareLua()
    {
        _luaState.DoString("local mri = require('MemoryReferenceInfo') mri.m_cMethods.DumpMemorySnapshotComparedFile('./', 'Compared', -1, './LuaMemRefInfo-All-[-Before].txt', './LuaMemRefInfo-All-[-After].txt')", "LuaState.cs");
    }

    void OnLuaLoadFinish()
    {
        // Clears anything left on the stack, such as the _LOADED table from OpenCJson, then starts
        // the state; Main runs before the looper exists.
        _luaState.LuaSetTop(0);
        _luaState.Start();
        this.StartMain();
        this.StartLooper();
    }

    void OnTestLuaLoadFinish()
    {
        _luaState.LuaSetTop(0);
        _luaState.Start();
        LuaFunction main;
        _luaState.DoFile("Generate.lua");
        main = _luaState.GetFunction("Main");
        main.Call();
        main.Dispose();
    }

    public void StopScriptEngine()
    {
        // The looper goes first, and the profiler is stopped while the state still exists because
        // stopping calls into Lua; nulled fields make a second call skip them.
        if (_luaLooper != null)
        {
            GameObject.Destroy(_luaLooper.gameObject);
            _luaLooper = null;
        }
        if (_luaState != null)
        {
            this.DetachProfiler();
            _luaState.Dispose();
            _luaState = null;
        }
        LuaFileUtils.Instance.Dispose();
    }

    #region Interface

    /// <summary>
    /// 执行Lua文件
    /// </summary>
    /// <param name="filename"></param>
    public void DoFile(string filename)
    {
        _luaState.DoFile(filename);
    }

    /// <summary>
    /// 执行Lua方法
    /// </summary>
    public void CallFunction(string funcName, params object[] args)
    {
        LuaFunction func = _luaState.GetFunction(funcName);
        if (func != null)
        {
            func.Call(args);
            func.Dispose();
        }
    }

    /// <summary>
    /// 时时重载Lua
    /// </summary>
    public void Reload()
    {
        // Re-registers search paths or bundles with an empty callback; it neither recreates the
        // state nor reruns Main.
        LuaFileUtils.Instance.Dispose();
        LuaFileUtils.Instance.beZip = true;
        InitLuaLoad(() => { });
    }

    /// <summary>
    /// 析构
    /// </summary>
    public void Destroy()
    {
        StopScriptEngine();
    }
    #endregion

    /// <summary>
    /// 附加LuaProfiler
    /// </summary>
    public void AttachProfiler()
    {
        if (_profiler == null)
        {
            _profiler = _luaState.Require<LuaTable>("UnityEngine.Profiler");
            _profiler.Call("start", _profiler);
		}
    }

	/// <summary>
	/// 脱离LuaProfiler
	/// </summary>
	public void DetachProfiler()
    {
        if (_profiler != null)
        {
            _profiler.Call("stop", _profiler);
            _profiler.Dispose();
            _profiler = null;
        }
    }


}
