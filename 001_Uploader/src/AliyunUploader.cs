/*
 * Writes two list files into the uploader folder and runs an external executable that is handed
 * their paths. The upload list has one "local|prefix+remote" line per entry, and the delete list
 * has one remote path per line. Both UpdateServerFile overloads run the same order: rewrite the
 * upload list, rewrite the delete list, then start the process and block until it exits. Each list
 * file is deleted before it is rebuilt, so empty or null input leaves no file at that path rather
 * than the list from an earlier run.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using UnityEngine;
using Application = UnityEngine.Application;
using Debug = UnityEngine.Debug;
using Uploader;

public class AliyunUploader : IUploader
{
    #region 一些固定的属性，目前都无法使用默认值，都需要手动设定
    private static string _AccessKeyId = "YOUR_ACCESS_KEY_ID";
    private static string _AccessKeySecret = "YOUR_ACCESS_KEY_SECRET";
    private static string _Endpoint = "oss-cn-shanghai.aliyuncs.com";
    /// <summary>
    /// Built from the parent of Application.dataPath, so the uploader folder, the executable and
    /// both list files sit beside the data folder.
    /// </summary>
    private static string _UploaderPath = Directory.GetParent(Application.dataPath) + "/AliyunUploader/Uploader/";
    private static string _OssExePath = _UploaderPath + "AliyunOssUploader.exe";
    private static string _UploadFilePath = _UploaderPath + "fileUpload.txt";
    private static string _DeleteFilePath = _UploaderPath + "fileDelete.txt";
    #endregion

    /// <summary>
    /// The enum is turned into a remote folder prefix through UploadMgr.GetRemoteUploadPath, for
    /// example Platform.Android gives "android_test/".
    /// </summary>
    public void UpdateServerFile(Dictionary<string, string> upLoadInfo, List<string> remoteFileInfo, Platform platform)
    {
        string UpPath = UploadMgr.GetRemoteUploadPath(platform);
        UpdateUploadFile(upLoadInfo, UpPath);

        UpdateDeleteFile(remoteFileInfo);
        ExecuteAction();
    }

    /// <summary>
    /// The string is used directly as the prefix and is concatenated with each remote name, so it
    /// needs its own trailing slash: "ios_test" with "a.7f3.ab" would become "ios_testa.7f3.ab".
    /// </summary>
    public void UpdateServerFile(Dictionary<string, string> upLoadInfo, List<string> remoteFileInfo, string platform)
    {
        string UpPath = platform;
        UpdateUploadFile(upLoadInfo, UpPath);

        UpdateDeleteFile(remoteFileInfo);
        ExecuteAction();
    }

    /// <summary>
    /// Example line: key "C:/out/a.ab", prefix "android_test/", value "a.7f3.ab" gives
    /// "C:/out/a.ab|android_test/a.7f3.ab".
    /// </summary>
    void UpdateUploadFile(Dictionary<string, string> upLoadInfo, string urlProfix)
    {
        if (File.Exists(_UploadFilePath))
        {
            File.Delete(_UploadFilePath);
        }

        if (upLoadInfo == null || upLoadInfo.Count <= 0)
            return;

        StringBuilder content = StringBuilderCache.Acquire();

        foreach (var info in upLoadInfo)
        {
            string localfile = info.Key;
            string remotefile = info.Value;

            content.Append(localfile).Append('|').Append(urlProfix).Append(remotefile).Append('\n');
        }

        File.WriteAllText(_UploadFilePath, StringBuilderCache.GetStringAndRelease(content));
    }

    void UpdateDeleteFile(List<string> remoteFileInfo)
    {
        if (File.Exists(_DeleteFilePath))
        {
            File.Delete(_DeleteFilePath);
        }

        if (remoteFileInfo == null || remoteFileInfo.Count <= 0)
            return;

        StringBuilder content = StringBuilderCache.Acquire();

        foreach (string file in remoteFileInfo)
        {
            content.Append(file).Append('\n');
        }
        File.WriteAllText(_DeleteFilePath, StringBuilderCache.GetStringAndRelease(content));
    }

    void ExecuteAction()
    {
        // Saved so the finally block can put the editor's working directory back.
        string currentPath = Directory.GetCurrentDirectory();

        StringBuilder sb = StringBuilderCache.Acquire();
        // The arguments are positional and split on spaces: key id, secret, endpoint, bucket,
        // upload list, delete list. The two list paths are quoted, as the project folder may hold a space.
        sb.Append(_AccessKeyId).Append(" ").Append(_AccessKeySecret).Append(" ");
        sb.Append(_Endpoint).Append(" ").Append(UploadMgr.BucketName).Append(" ");
        sb.Append('"').Append(_UploadFilePath).Append("\" \"").Append(_DeleteFilePath).Append('"');

        string command = StringBuilderCache.GetStringAndRelease(sb);

        // The started process inherits this working directory, so it runs inside the uploader
        // folder; the finally block restores the old directory even if Process.Start throws.
        Directory.SetCurrentDirectory(_UploaderPath);
        try
        {
            ProcessStartInfo start = new ProcessStartInfo();
            start.FileName = _OssExePath;
            start.Arguments = command;
            start.WindowStyle = ProcessWindowStyle.Normal;
            start.ErrorDialog = true;
            Process p = Process.Start(start);
            // Blocks the calling thread until the executable exits; the exit code is not read, so
            // a failed upload is not reported here.
            p.WaitForExit();
        }
        finally
        {
            Directory.SetCurrentDirectory(currentPath);
        }
    }
}
