// Stand-in for the BetterStreamingAssets plug-in: reads files by paths relative to UnityEngine.Application.streamingAssetsPath.
using System.IO;

public static class BetterStreamingAssets
{
    // Nothing to open: the StreamingAssets folder is a plain folder here, read where the Application setting points now.
    public static void Initialize()
    {
    }

    static string FullPath(string path)
    {
        return Path.Combine(UnityEngine.Application.streamingAssetsPath, path.TrimStart('/', '\\'));
    }

    public static byte[] ReadAllBytes(string path)
    {
        return File.ReadAllBytes(FullPath(path));
    }

    public static string[] ReadAllLines(string path)
    {
        return File.ReadAllLines(FullPath(path));
    }

    public static string ReadAllText(string path)
    {
        return File.ReadAllText(FullPath(path));
    }
}
