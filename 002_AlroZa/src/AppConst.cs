using UnityEngine;

/// <summary>
/// 路径、文件名与地址配置
/// </summary>
public static class AppConst
{
    public static bool DebugMode = false;

    /// <summary>
    /// 热更新地址查询服务(返回资源下载地址); a setting, runs and tests point it at a local server.
    /// </summary>
    public static string HotFixUrl = "http://127.0.0.1:8080/hotfix";

    public const string ManifestBundleName = "asset";
    public const string ShaderBundleName = "shaders.content";

    /// <summary>
    /// 文件列表(每行 name|md5|size)
    /// </summary>
    public const string VersionFileName = "files.txt";

    /// <summary>
    /// 资源版本号文件
    /// </summary>
    public const string UpdateVersionFileName = "version.txt";

    public static string StreamingBundlePath
    {
        get { return Application.streamingAssetsPath + "/asset/"; }
    }

    /// <summary>
    /// 下载目录, ends with a separator.
    /// </summary>
    public static string DataPath
    {
        get { return Application.persistentDataPath + "/"; }
    }

    public static string VersionFilePath
    {
        get { return DataPath + VersionFileName; }
    }

    public static string UpdateVersionFilePath
    {
        get { return DataPath + UpdateVersionFileName; }
    }
}
