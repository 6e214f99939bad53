/*
 * Decides which exported files need uploading by comparing the local manifest with the copy
 * already on the server, then hands the result to the uploader. Both UploadAllFile overloads
 * follow the same path: fetch the server manifest synchronously, parse both manifests into
 * name-to-md5 maps, and queue each file that is new or whose md5 changed under its md5-suffixed
 * name. The local manifest is always queued under its plain name, and the uploader is called with
 * an empty delete list. The Platform overload maps the enum to a folder through
 * GetRemoteUploadPath, while the string overload uses the string itself as the folder. Progress
 * and errors go only to the Unity log.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
using UnityEngine;

public static class UploadMgr{
    //可配置参数
    public static string UploadPath = string.Empty;//上传到阿里云的哪个文件夹下
    public static string BucketName = "gartaria";//bucketname
    /// <summary>
    /// The folder name is appended straight after this URL, so it must keep its trailing slash.
    /// </summary>
    public static string OssUrl = "https://gartaria.oss-cn-shanghai.aliyuncs.com/";
    /// <summary>
    /// One shared instance serves both UploadAllFile overloads.
    /// </summary>
    private static IUploader _uploader = new AliyunUploader();


    /// <summary>
    /// Uploads every manifest entry that is new on the server or whose md5 differs. Each file is
    /// uploaded under its md5-suffixed name, and the manifest itself under its own name.
    /// </summary>
    public static void UploadAllFile(Platform platform, string LocalUploadPath, string UpdateVersionFileName,
        string VersionFileName)
    {
        // For example, Platform.Windows gives OssUrl followed by "windows_test/".
        string serverUrl = OssUrl + GetRemoteUploadPath(platform); //服务器路径

        ShowProgress("对比服务器与本地文件", 0.1f);
        // Null when the server has no manifest yet; serverFileMaps then stays null and every local
        // entry is queued.
        string serverVersionFile = GetServerVersionFile(serverUrl + VersionFileName);
        Dictionary<string, string> serverFileMaps = null;
        if (!string.IsNullOrEmpty(serverVersionFile))
        {
            serverFileMaps = GetFileMap(serverVersionFile);
        }


        string pathUpdateVersionFile = LocalUploadPath + UpdateVersionFileName;
        // File.ReadAllText throws when the file does not exist, so the empty check below only
        // catches a file that exists but is empty.
        string localUpdateVersionFile = File.ReadAllText(pathUpdateVersionFile);
        if (string.IsNullOrEmpty(localUpdateVersionFile))
        {
            ShowError("上传文件前 必须先导出资源文件,没有版本文件:" + pathUpdateVersionFile);
            return;
        }

        string pathClientCampare = LocalUploadPath + VersionFileName;
        string localFileInfo = File.ReadAllText(pathClientCampare);
        if (string.IsNullOrEmpty(localFileInfo))
        {
            ShowError("上传文件前 必须先导出资源文件,没有清单文件:" + pathClientCampare);
            return;
        }

        Dictionary<string, string> localFileMaps = GetFileMap(localFileInfo);
        Dictionary<string, string> uploadFileList = new Dictionary<string, string>();

        foreach (var info in localFileMaps)
        {
            string fileName = info.Key;
            string fileMd5 = info.Value;

            string localFile = LocalUploadPath + fileName;
            // For example, "ui/main.ab" with md5 "7f3" is stored remotely as "ui/main.7f3.ab".
            string remoteFile = GetFileNameWithMd5(fileName, fileMd5);

            //如果服务器和本地 文件名和md5相等 则跳过
            if (serverFileMaps != null && serverFileMaps.ContainsKey(fileName))
            {
                // An equal md5 means the server already has this exact file, so nothing is queued.
                if (serverFileMaps[fileName] != fileMd5)
                {
                    uploadFileList.Add(localFile, remoteFile);
                }
            }
            else
            {
                uploadFileList.Add(localFile, remoteFile);
            }
        }

        // The indexer, not Add, is used so that a manifest listing itself overwrites that entry
        // instead of throwing on a duplicate key. The new manifest then becomes the server copy
        // that the next run compares against.
        uploadFileList[pathClientCampare] = VersionFileName;

        ShowProgress("上传本地文件", 0.5f);

        ShowProgress("删除服务器过期文件", 0.7f);
        List<string> remoteDeleteFiles = new List<string>();
        // The delete list is always empty, so the uploader removes any old delete list file and
        // writes no new one.
        _uploader.UpdateServerFile(uploadFileList, remoteDeleteFiles, platform);
        ShowProgress("上传完毕", 1);
    }

    /// <summary>
    /// Same steps as the Platform overload, but platform is used as the remote folder as given, so
    /// it needs its own trailing slash.
    /// </summary>
    public static void UploadAllFile(string platform, string LocalUploadPath, string UpdateVersionFileName,
        string VersionFileName)
    {
        string serverUrl = OssUrl + platform; //服务器路径

        ShowProgress("对比服务器与本地文件", 0.1f);
        string serverVersionFile = GetServerVersionFile(serverUrl + VersionFileName);
        Dictionary<string, string> serverFileMaps = null;
        if (!string.IsNullOrEmpty(serverVersionFile))
        {
            serverFileMaps = GetFileMap(serverVersionFile);
        }


        string pathUpdateVersionFile = LocalUploadPath + UpdateVersionFileName;
        string localUpdateVersionFile = File.ReadAllText(pathUpdateVersionFile);
        if (string.IsNullOrEmpty(localUpdateVersionFile))
        {
            ShowError("上传文件前 必须先导出资源文件,没有版本文件:" + pathUpdateVersionFile);
            return;
        }

        string pathClientCampare = LocalUploadPath + VersionFileName;
        string localFileInfo = File.ReadAllText(pathClientCampare);
        if (string.IsNullOrEmpty(localFileInfo))
        {
            ShowError("上传文件前 必须先导出资源文件,没有清单文件:" + pathClientCampare);
            return;
        }

        Dictionary<string, string> localFileMaps = GetFileMap(localFileInfo);
        Dictionary<string, string> uploadFileList = new Dictionary<string, string>();

        foreach (var info in localFileMaps)
        {
            string fileName = info.Key;
            string fileMd5 = info.Value;

            string localFile = LocalUploadPath + fileName;
            string remoteFile = GetFileNameWithMd5(fileName, fileMd5);

            //如果服务器和本地 文件名和md5相等 则跳过
            if (serverFileMaps != null && serverFileMaps.ContainsKey(fileName))
            {
                if (serverFileMaps[fileName] != fileMd5)
                {
                    uploadFileList.Add(localFile, remoteFile);
                }
            }
            else
            {
                uploadFileList.Add(localFile, remoteFile);
            }
        }

        uploadFileList[pathClientCampare] = VersionFileName;

        ShowProgress("上传本地文件", 0.5f);

        ShowProgress("删除服务器过期文件", 0.7f);
        List<string> remoteDeleteFiles = new List<string>();
        _uploader.UpdateServerFile(uploadFileList, remoteDeleteFiles, platform);
        ShowProgress("上传完毕", 1);
    }

    static void OnUpload(bool success)
    {
    }

    /// <summary>
    /// Parses "name|md5" lines into a map. Blank lines and lines with fewer than two fields are
    /// skipped, fields after the second are ignored, and for a repeated name the first line wins.
    /// </summary>
    static Dictionary<string, string> GetFileMap(string versionFile)
    {
        Dictionary<string, string> fileMaps = new Dictionary<string, string>();

        string[] clientList = versionFile.Split('\n');

        for (int index = 0; index < clientList.Length; index++)
        {
            string fileInfo = clientList[index];
            if (string.IsNullOrEmpty(fileInfo))
                continue;

            string[] fields = fileInfo.Split('|');
            if (fields.Length < 2)
                continue;

            string fileName = fields[0];
            string fileMd5 = fields[1];

            if (!fileMaps.ContainsKey(fileName))
            {
                fileMaps.Add(fileName, fileMd5);
            }
        }

        return fileMaps;
    }

    /// <summary>
    /// Busy-waits until the request finishes, which blocks the caller. Any error, including a
    /// missing file, returns null.
    /// </summary>
    static string GetServerVersionFile(string url)
    {
        WWW down = new WWW(url);
        while (!down.isDone)
        {
        }

        if (down.error != null)
        {
            Debug.Log("服务器还没有版本文件");
            return null;
        }

        return down.text;
    }

    static void ShowProgress(string info, float progress)
    {
        Debug.Log("上传进度:" + progress);
    }

    static void ShowError(string info)
    {
        Debug.LogError("上传错误:" + info);
    }

    /// <summary>
    /// Values outside the four enum members fall through to "err/".
    /// </summary>
    public static string GetRemoteUploadPath(Platform target)
    {
        switch (target)
        {
            case Platform.None:
                return "PC_ForceUpdate_test/";
            case Platform.Windows:
                return "windows_test/";
            case Platform.iOS:
                return "ios_test/";
            case Platform.Android:
                return "android_test/";
            default:
                return "err/";
        }
    }

    /// <summary>
    /// Inserts "." plus md5 before the last dot, so "main.ab" becomes "main.7f3.ab". With no dot,
    /// or only a leading one, the suffix is appended: "README" becomes "README.7f3" and ".keep"
    /// becomes ".keep.7f3".
    /// </summary>
    public static string GetFileNameWithMd5(string fileName, string fileMd5)
    {
        string remoteFileName = string.Empty;
        string insert = "." + fileMd5;
        int dotIndex = fileName.LastIndexOf('.');
        if (dotIndex > 0)
        {
            remoteFileName = fileName.Insert(dotIndex, insert);
        }
        else
        {
            remoteFileName = fileName + insert;
        }

        return remoteFileName;
    }
}
