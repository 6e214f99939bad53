/*
 * Keeps a static map from relative file name to where that file loads from, either StreamingAssets
 * or the writable AppConst.DataPath. One of the Init overloads must run first, since every other
 * member reads _FileMap. InitEx starts every listed file in StreamingAssets, then redirects those
 * also found under the data path; SetStorageFiles redirects more later. The Load and Read methods
 * look a name up and pick BetterStreamingAssets or plain file IO from InStreamingAssets.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Networking;
using System;
using System.Collections.Generic;
using AlroZa.Utility;

public class ResourceFileInfo
{
    public string FileName { get; set; }
    public string LoadPath { get; set; }
    public string MD5 { get; set; }
    public long Size { get; set; }
    public bool InStreamingAssets { get; set; }

    /// <summary>
    /// Values for a version line's fourth column; only StreamingFileKey is compared, so any other
    /// value counts as storage.
    /// </summary>
    public const string StreamingFileKey = "sm";
    public const string StorageFileKey = "st";
}

public static class ResourceFileMgr
{
    private static Dictionary<string, ResourceFileInfo> _FileMap;

    /// <summary>
    /// Lines read "name|...|...|location"; with fewer than four fields the file stays in
    /// StreamingAssets. E.g. "ui/main.ab|a|b|st" gives LoadPath DataPath + "ui/main.ab". A repeated
    /// name overwrites the earlier entry's path.
    /// </summary>
    public static void Init(string[] allFileInfoLines)
    {
        _FileMap = new Dictionary<string, ResourceFileInfo>();
        if (allFileInfoLines == null)
        {
            Debug.LogError("没有文件版本信息 files.txt");
            return;
        }
        foreach (var lineStr in allFileInfoLines)
        {
            string[] infos = lineStr.Split('|');
            string fileName = infos[0];
            ResourceFileInfo fileInfo = null;
            if (_FileMap.ContainsKey(fileName))
            {
                fileInfo = _FileMap[fileName];
            }
            else
            {
                fileInfo = new ResourceFileInfo();
                _FileMap.Add(fileName, fileInfo);
            }

            
            fileInfo.FileName = fileName;

            var whereIsString = ResourceFileInfo.StreamingFileKey;
            if (infos.Length >= 4) {
                whereIsString = infos[3];
            }
            if (whereIsString == ResourceFileInfo.StreamingFileKey)
            {
                fileInfo.LoadPath = Path.Combine(Application.streamingAssetsPath, fileInfo.FileName);
                fileInfo.InStreamingAssets = true;
            }
            else
            {

                // Plain concatenation, so DataPath must end with a separator.
                fileInfo.LoadPath = AppConst.DataPath + fileInfo.FileName;
                fileInfo.InStreamingAssets = false;

            }
        }
    }

    /// <summary>
    /// Adopts the caller's dictionary itself, so SetStorageFiles later changes that same object.
    /// </summary>
    public static void Init(Dictionary<string, ResourceFileInfo> fileMap)
    {
        _FileMap = fileMap;
    }

    /// <summary>
    /// Creates the data directory before InitEx scans it, and prefers the version file there over
    /// the bundled one.
    /// </summary>
    public static void Init() {
        if (!System.IO.Directory.Exists(AppConst.DataPath))
        {
            System.IO.Directory.CreateDirectory (AppConst.DataPath);
        }
        if (File.Exists(AppConst.VersionFilePath)) {
            InitEx (File.ReadAllLines (AppConst.VersionFilePath));
        } else {
            InitEx (BetterStreamingAssets.ReadAllLines(AppConst.VersionFileName));
        }
    }

    public static void InitEx(string[] allFileInfoLines)
    {
        _FileMap = new Dictionary<string, ResourceFileInfo>();
        if (allFileInfoLines == null)
        {
            Debug.LogError("没有文件版本信息 files.txt");
            return;
        }
        // 先取文件中的元素
        int pos = 0;
        string keyStr = string.Empty;
        foreach (var lineStr in allFileInfoLines)
        {
            // A line without '|' makes Substring throw, and a repeated name makes Add throw;
            // neither is caught.
            pos = lineStr.IndexOf('|');
            keyStr = lineStr.Substring(0, pos);
            ResourceFileInfo fileInfo = new ResourceFileInfo();
            _FileMap.Add(keyStr, fileInfo);
            fileInfo.FileName = keyStr;
            fileInfo.LoadPath = Path.Combine(Application.streamingAssetsPath, fileInfo.FileName);
            fileInfo.InStreamingAssets = true;
        }
        // 再取沙盒目录中的元素，更新覆盖
        try
        {
            string remoteDir = AppConst.DataPath;
            // Strips the DataPath prefix and turns backslashes into slashes to match map keys:
            // "/data/game/" plus "lua/a.content" gives "lua/a.content". Files not listed in the
            // version file are ignored.
            int startPos = remoteDir.Length;
            string[] files = Directory.GetFiles(remoteDir, "*", SearchOption.AllDirectories);
            if (files != null && files.Length > 0)
            {
                string pathStr = string.Empty;
                foreach (var path in files)
                {
                    pathStr = path.Substring(startPos).Replace("\\", "/");
                    if (_FileMap.ContainsKey(pathStr))
                    {
                        ResourceFileInfo fileInfo = _FileMap[pathStr];
						fileInfo.LoadPath = path;
						fileInfo.InStreamingAssets = false;
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            Debug.LogError(ex.Message);
        }
    }

    /// <summary>
    /// Unknown names are added too, so the map can grow beyond the version file.
    /// </summary>
    public static void SetStorageFiles(List<string> storageFiles)
    {
        if (storageFiles == null || storageFiles.Count == 0)
        {
            return;
        }
        foreach (var fileName in storageFiles)
        {
            if (_FileMap.ContainsKey(fileName))
            {
                var fileInfo = _FileMap[fileName];
                fileInfo.LoadPath = AppConst.DataPath + fileName;
                fileInfo.InStreamingAssets = false;
            }
            else
            {
                ResourceFileInfo fileInfo = new ResourceFileInfo();
                fileInfo.FileName = fileName;
                fileInfo.LoadPath = AppConst.DataPath + fileInfo.FileName;
                fileInfo.InStreamingAssets = false;
                _FileMap.Add(fileName, fileInfo);
            }
        }
    }

    public static ResourceFileInfo GetFileInfo(string fileName)
    {
        if (!_FileMap.ContainsKey(fileName))
        {
            Debug.LogError("本地资源不存在此文件:" + fileName);
            return null;
        }
        return _FileMap[fileName];
    }

    /// <summary>
    /// The callback must not add or remove map entries, or the foreach throws.
    /// </summary>
    public static void ForeachFile(Action<string> fileNameAction)
    {
        if (fileNameAction == null)
        {
            return;
        }
        foreach (var item in _FileMap)
        {
            fileNameAction(item.Key);
        }
    }

    public static AssetBundle LoadAssetBundle(string fileName)
    {
        var info = GetFileInfo(fileName);
        if (info == null)
        {
            return null;
        }
        return LoadResource.LoadAssetBundle(info.LoadPath, true, 11ul);
    }

    public static AssetBundleCreateRequest LoadAssetBundleAsync(string fileName)
    {
        Debug.Log($"LoadAssetBundleAsync : {fileName}");
        var info = GetFileInfo(fileName);
        if (info == null)
        {
            return null;
        }
        return LoadResource.LoadAssetBundleAsync(info.LoadPath, true, 11ul);
    }

    public static WWW LoadAssetBundleWWW(string fileName)
    {
        var info = GetFileInfo(fileName);
        if (info == null)
        {
            return null;
        }
        if (info.InStreamingAssets)
        {
            return new WWW(info.LoadPath);
        }
        else
        {
            return new WWW("file://" + info.LoadPath);
        }
    }

    public static byte[] ReadAllBytes(string fileName)
    {
        var info = GetFileInfo(fileName);
        if (info == null)
        {
            return null;
        }
        // StreamingAssets reads pass the relative name; storage reads use the absolute LoadPath.
        if (info.InStreamingAssets)
        {
            return BetterStreamingAssets.ReadAllBytes(fileName);
        }
        else
        {
            return System.IO.File.ReadAllBytes(info.LoadPath);
        }
    }

    public static string[] ReadAllLines(string fileName)
    {
        var info = GetFileInfo(fileName);
        if (info == null)
        {
            return null;
        }
        if (info.InStreamingAssets)
        {
            return BetterStreamingAssets.ReadAllLines(fileName);
        }
        else
        {
            return System.IO.File.ReadAllLines(info.LoadPath);
        }
    }

    public static string ReadAllText(string fileName)
    {
        var info = GetFileInfo(fileName);
        if (info == null)
        {
            return null;
        }
        if (info.InStreamingAssets)
        {
            return BetterStreamingAssets.ReadAllText(fileName);
        }
        else
        {
            return System.IO.File.ReadAllText(info.LoadPath);
        }
    }
}
