/*
 * Checks a remote version number and file manifest against local copies, downloads changed
 * resource files into a temp folder, moves them into place, records the new version and deletes
 * files the new manifest no longer lists. Each stage is a WorkStep: Task stores the step and
 * starts Step on a new task, and each step schedules the next when it finishes. CheckUpdate runs
 * LoadLocalVersion through CompareManifest and reports through OnCheck. StartUpdate runs
 * DownloadFiles through CleanUp and reports through OnUpdate, OnMove and HotfixCompleted. Files
 * are keyed by their name with the MD5 inserted before the extension, so a changed file appears as
 * one new key plus one old name to delete.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Net;
using System.IO;
using UnityEngine;
using AlroZa;

//版本检查和下载更新部分
public partial class Hotfixer
{
    private readonly string _versionUrl;
    private readonly string _manifestUrl;


    private int _localVersion;
    private int _remoteVersion;
    private int _deprecated;
    private string _remoteManifest;
    private Dictionary<string, ResFileInfo> _localFileMap;
    private Dictionary<string, ResFileInfo> _remoteFileMap;
    private List<string> _deleteFiles;
    private List<string> _newFiles;
    /// <summary>
    /// Plain manifest names of the files to fetch, mapped back from their MD5 keys; null before a
    /// check, after CleanUp, or when nothing is new.
    /// </summary>
    public List<string> NewFiles
    {
        get
        {
            List<string> retval = null;
            if (_newFiles != null && _newFiles.Count > 0)
            {
                retval = new List<string>();
                foreach (var file in _newFiles)
                {
                    retval.Add(_remoteFileMap[file].FileName);
                }
            }
            return retval;
        }
    }
    
    /// <summary>
    /// Sum of manifest sizes of the new files and the denominator of _receivedProgress, e.g. 300 of
    /// 1200 bytes gives 0.25.
    /// </summary>
    private long _newFileBytes;

    private CheckState _checkState;
    private UpdateState _updateState;
    
    //更新相关
    private int _receivedBytes;
    private float _receivedProgress;
    private int _downCount;
    private int _totalCount;
    /// <summary>
    /// Guards _downCount and the completion test; SetDownloadDelegate replaces it with a new object
    /// on every call.
    /// </summary>
    private object _lockObj;
    /// <summary>
    /// Items are never dequeued, so each Download call hands every item in it to the downloader
    /// again.
    /// </summary>
    private Queue<ResFileInfo> _downQueue;
    private List<string> _doneList;
    private float m_UpdateSpeedInterval;
    

    private void LoadLocalVersion()
    {
        // A missing, unreadable or non-numeric file yields 0, so any positive remote version then
        // counts as newer.
        _localVersion = ReadLocalVersion(_localVersionFile);
        Task(WorkStep.LoadRemoteVersion);
    }

    private void LoadRemoteVersion()
    {
        HttpGet(_versionUrl, (bOk, text) =>
        {
            if (!bOk)
            {
                // The assignment is an argument of the ?. call, so _checkState changes only when
                // OnCheck has a listener.
                OnCheck?.Invoke(_checkState = CheckState.CheckFail);
                return;
            }
            
            _remoteVersion = 0; _deprecated = 0;
            // Expected reply is "version" or "version,deprecated", e.g. "12,1" gives 12 and 1; a
            // part that fails to parse stays 0, and the flag is read only when there are exactly
            // two parts.
            string[] vstr = text.Split(',');
            int.TryParse(vstr[0], out _remoteVersion);
            if (vstr.Length == 2) int.TryParse(vstr[1], out _deprecated);
            
            Task(WorkStep.CompareVersion);
        });
    }

    private void CompareVersion()
    {
        // This is checked before the version numbers, so a deprecated build is reported even when
        // no newer version exists.
        if (_deprecated == 1)
        {
            OnCheck?.Invoke(_checkState = CheckState.Deprecated);
            return;
        }

        // A remote version equal to or below the local one never leads to a download.
        if (_remoteVersion <= _localVersion)
        {
            OnCheck?.Invoke(_checkState = CheckState.NoUpdate);
            return;
        }
        
        Task(WorkStep.LoadLocalManifest);
    }

    private void LoadLocalManifest()
    {
        // The map is empty when the file is missing or fails to parse, which makes every remote
        // file count as new.
        _localFileMap = ReadLocalManifest(_localManifestFile);
        Task(WorkStep.LoadRemoteManifest);
    }

    private void LoadRemoteManifest()
    {
        HttpGet(_manifestUrl, (bOk, text) =>
        {
            if (!bOk)
            {
                OnCheck?.Invoke(_checkState = CheckState.CheckFail);
                return;
            }

            // ParseManifest throws on a malformed line inside GetResponseAsync's try block, whose
            // catch calls this callback again with false, ending in CheckFail.
            _remoteFileMap = ParseManifest(text);
            // The raw text is kept so the exact manifest can be written to disk once the update is
            // saved.
            _remoteManifest = text;
            Task(WorkStep.CompareManifest);
        });
    }

    private void CompareManifest()
    {
        _newFiles = new List<string>();
        _newFileBytes = 0;
        _totalCount = 0;
        // A changed file has a different MD5 key, so it lands here as new; e.g. ui/a.png going
        // from MD5 x to y adds the key ui/a.y.png.
        foreach (var pair in _remoteFileMap)
        {
            if (!_localFileMap.ContainsKey(pair.Key))
            {
                _newFiles.Add(pair.Key);
                _newFileBytes += pair.Value.Size;
                _totalCount++;
            }
        }

        _deleteFiles = new List<string>();
        // This collects plain names, not keys: the change above also adds ui/a.png here, and
        // MoveFiles takes it out again once the new copy is in place.
        foreach (var pair in _localFileMap)
        {
            if (!_remoteFileMap.ContainsKey(pair.Key))
            {
                _deleteFiles.Add(pair.Value.FileName);
            }
        }
        _localFileMap.Clear();

        if (_newFiles.Count > 0)
        {
            OnCheck?.Invoke(_checkState = CheckState.NeedUpdate, _newFileBytes, _totalCount);
        }
        else
        {
            // With nothing to fetch, the version and manifest are written straight to their final
            // paths, skipping the download and move steps.
            if (SaveVersionFiles())
            {
                OnCheck?.Invoke(_checkState = CheckState.NoUpdate);
            }
            else
            {
                OnCheck?.Invoke(_checkState = CheckState.CheckFail);
            }
        }
    }


    //以下是下载更新部分
    private void DownloadFiles()
    {
        // Both are set only by a finished manifest comparison and are cleared by CleanUp.
        if (_newFiles == null || _remoteFileMap == null)
        {
            OnUpdate?.Invoke(_updateState = UpdateState.None);
            return;
        }
        if (_updateState == UpdateState.Updating) return; //正在更新则返回！
        
        _updateState = UpdateState.Updating;

        // Removing first keeps each handler subscribed once, since the constructor already added
        // them and removing an absent handler does nothing.
        ResetDownloadDelegate();
        SetDownloadDelegate();
        _downQueue = new Queue<ResFileInfo>();
        _doneList = new List<string>();
        _downCount = 0;

        //自己先取一遍本地缓存
        foreach (var file in _newFiles)
        {
            // A temp file of the full size counts as done and already advances _downCount through
            // OnCache, so Download only fetches the rest.
            if (CacheFileFilter(file))
            {
                _doneList.Add(file);
            }
            else
            {
                _downQueue.Enqueue(_remoteFileMap[file]);
            }
        }

        Download();
    }

    private void Download()
    {
        // This is reached when every file was cached; _downCount then already equals _totalCount
        // and no download event will come to finish the update.
        if(_downQueue.Count == 0)
        {
            OnUpdate?.Invoke(_updateState = UpdateState.UpdateSuccess);
            Task(WorkStep.MoveFiles);
            return;
        }
        // Every temp path is checked before anything is queued; a name resolving outside _tmpDir
        // pauses the downloader and raises the same event as exhausted retries.
        foreach (var item in _downQueue)
        {
            if (!IsPathInDir(_tmpDir, _tmpDir + GetFileNameWithMd5(item.FileName, item.Md5) + "_tmp"))
            {
                GameEntry.Download.SetDownloadPause(true);
                AppMgr.EventManager.QueueEvent(new SimpleEventData((uint)CommonEvent.DownLoadFailByThreeTimes, 0));
                return;
            }
        }
        // Adding the whole batch while paused, then unpausing, lets downloads start only after all
        // files are queued.
        GameEntry.Download.SetDownloadPause(true);
        foreach (var item in _downQueue)
        {
            string fileMd5 = item.Md5;
            string md5Name = GetFileNameWithMd5(item.FileName, fileMd5);
            // E.g. ui/a.png with MD5 y is fetched from _resUrl + ui/a.y.png into ui/a.y.png_tmp
            // under _tmpDir.
            string url = _resUrl + md5Name; //缓存增加md5后缀
            string tmpFile = _tmpDir + md5Name + "_tmp";
            GameEntry.Download.AddDownload(tmpFile, url, false, item);
        }
        GameEntry.Download.SetDownloadPause(false);
    }

    /// <summary>
    /// This also creates the lock object, so it must run before any cache or download event reaches
    /// _lockObj.
    /// </summary>
    private void SetDownloadDelegate()
    {
        _lockObj = new object();
        GameEntry.Download.DownloadStart += OnDownloadStart;
        GameEntry.Download.DownloadSuccess += OnDownloadSuccess;
        GameEntry.Download.DownloadFailure += OnDownloadFailure;
        GameEntry.Download.DownloadUpdate += OnDownloadUpdate;
    }
    private void ResetDownloadDelegate()
    {
        GameEntry.Download.DownloadStart -= OnDownloadStart;
        GameEntry.Download.DownloadSuccess -= OnDownloadSuccess;
        GameEntry.Download.DownloadFailure -= OnDownloadFailure;
        GameEntry.Download.DownloadUpdate -= OnDownloadUpdate;
    }

    private void OnDownloadStart(object sender, DownloadStartEventArgs e)
    {
        Debug.Log("HotfixDownload1 start");
    }

    private void OnDownloadUpdate(object sender, DownloadUpdateEventArgs e)
    {
    }

    private void OnDownloadSuccess(object sender, DownloadSuccessEventArgs e)
    {
        // Events whose user data is not a ResFileInfo are ignored; file is an unboxed copy of the
        // queued struct.
        if (!(e.UserData is ResFileInfo file)) return;
        string md5Name = GetFileNameWithMd5(file.FileName, file.Md5);
        // The key is rebuilt from name and MD5, so it matches the key ParseManifest stored.
        ResFileInfo info = _remoteFileMap[md5Name];
        
        _doneList.Add(md5Name);
        
        // Byte totals include cached files counted by OnCache, so progress reaches 1 once every
        // new file is accounted for.
        _receivedBytes += info.Size;
        _receivedProgress = _receivedBytes * 1f / _newFileBytes;


        // Only the count and the completion test are locked, so only the event that brings
        // _downCount to _totalCount starts MoveFiles.
        lock (_lockObj)
        {
            _downCount++;
            OnDownladProgress(file.Md5, info.Size, info.Size, _downCount, _totalCount);
            if (_downCount == _totalCount)
            {
                OnUpdate?.Invoke(_updateState = UpdateState.UpdateSuccess);
                Task(WorkStep.MoveFiles);
            }

        }

    }

    private void OnDownloadFailure(object sender, DownloadFailureEventArgs e)
    {

        if (!(e.UserData is ResFileInfo file)) return;
        string md5Name = GetFileNameWithMd5(file.FileName, file.Md5);
        string url = _resUrl + md5Name;

        string tmpFile = _tmpDir + md5Name + "_tmp";
        // The partial file is removed before a retry, so the next attempt writes into a fresh temp
        // file.
        if (File.Exists(tmpFile))
        {
            File.Delete(tmpFile);
        }

        // RetryCount lives in the copy passed as user data, so within one Download pass a file
        // gets at most four attempts; Retry re-adds the queued copies, whose count is 0.
        if(file.RetryCount < 3)
        {
            file.RetryCount++;
            Debug.Log(string.Format("retrydownload : {0},  time : {1} , failed by : {2}", url, file.RetryCount, e.ErrorMessage));
            // The third argument is true only when the error message is exactly this 416 text.
            GameEntry.Download.AddDownload(tmpFile, url, e.ErrorMessage.Equals("HTTP/1.1 416 Range Not Satisfiable"), file);
        }
        else
        {
            // Set apart from the event, so that Retry resumes the download even with no listener.
            _updateState = UpdateState.UpdateFail;
            OnUpdate?.Invoke(_updateState);
            // Pausing holds the other queued files; Download unpauses when RetryDownload calls it.
            GameEntry.Download.SetDownloadPause(true);
            AppMgr.EventManager.QueueEvent(new SimpleEventData((uint)CommonEvent.DownLoadFailByThreeTimes, 0));
        }
    }

    /// <summary>
    /// This does the same bookkeeping as OnDownloadSuccess for a file found in the temp cache;
    /// DownloadFiles adds it to _doneList itself.
    /// </summary>
    private void OnCache(string file)
    {
        ResFileInfo info = _remoteFileMap[file];
        _receivedBytes += info.Size;
        _receivedProgress = _receivedBytes * 1f / _newFileBytes;
        lock (_lockObj)
        {
            _downCount++;
            OnDownladProgress(file, info.Size, info.Size, _downCount, _totalCount);
        }
    }
    
    /// <summary>
    /// The whole file size is passed as both received and total, so each call marks one file
    /// complete; the md5 argument is not forwarded.
    /// </summary>
    private void OnDownladProgress(string md5, long receivedBytes, long totalBytes, int downCount, int totalCount)
    {
        OnUpdate?.Invoke(UpdateState.UpdateProgress, _receivedProgress, receivedBytes, totalBytes, downCount, totalCount);
    }

    private void RetryDownload()
    {
        // None means no download has begun for this check, so the full pass runs; after a failure
        // only Download runs on the existing queue. Other states do nothing.
        if(_updateState == UpdateState.None)
        {
            DownloadFiles();
            return;
        }
        if(_updateState == UpdateState.UpdateFail)
        {
            _updateState = UpdateState.Updating;
            Download();
        }
    }

    //------------ 以下是静态工具方法
    private static void HttpGet(string url, RequestCallback callback)
    {
        try
        {
            // The seconds timestamp makes each request URL differ; url must carry no query of its
            // own, because "?t=" is appended.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url + "?t=" + GetTimeStamp());
            request.Method = "GET";
            request.Timeout = 3000; // 3s
            request.ReadWriteTimeout = 5000;

            RequestParam param = new RequestParam()
            {
                Request = request,
                Callback = callback
            };
            IAsyncResult ar = request.BeginGetResponse(GetResponseAsync, param);
            // HttpWebRequest.Timeout does not cover BeginGetResponse, so this wait aborts after
            // 3000 ms; the abort makes EndGetResponse throw and the callback receives false.
            ThreadPool.RegisterWaitForSingleObject(ar.AsyncWaitHandle, (state, timedOut) =>
            {
                if (timedOut) ((HttpWebRequest)state).Abort();
            }, request, request.Timeout, true);
        }
        catch (Exception ex)
        {
            // Only errors during request setup land here; response errors arrive through
            // GetResponseAsync.
            if (callback != null) callback(false, ex.Message);
        }
    }

    /// <summary>
    /// This runs on a thread-pool thread when the response arrives, and the callback runs there
    /// too.
    /// </summary>
    private static void GetResponseAsync(IAsyncResult ar)
    {
        RequestCallback callback = null;
        try
        {
            RequestParam param = (RequestParam)ar.AsyncState;
            callback = param.Callback;
            using (WebResponse response = param.Request.EndGetResponse(ar))
            {
                using (Stream stream = response.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        string text = sr.ReadToEnd();
                        // The callback runs inside the try, so an exception thrown by it causes a
                        // second call with false and the exception's message.
                        if (callback != null) callback(true, text);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            if (callback != null) callback(false, ex.Message);
        }
    }

    /// <summary>
    /// A trailing separator on the root stops a sibling prefix from passing: base /data/tmp accepts
    /// /data/tmp/a but not /data/tmpx/a. Path segments like .. are resolved first, and the ordinal
    /// test is case-sensitive.
    /// </summary>
    private static bool IsPathInDir(string baseDir, string path)
    {
        string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            root += Path.DirectorySeparatorChar;
        }
        string full = Path.GetFullPath(path);
        return full.StartsWith(root, StringComparison.Ordinal);
    }

    private static string GetTimeStamp()
    {
        // Whole seconds since 1970 by the local clock; the value only needs to change between
        // requests.
        return Convert.ToInt64((DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();
    }
    
    public static string GetFileNameWithMd5(string fileName, string fileMd5)
    {
        string name = string.Empty;
        string ext = "." + fileMd5;
        // The last dot in the whole path is used, e.g. ui/main.png with MD5 abc gives
        // ui/main.abc.png; with no dot, or only a leading one, the MD5 is appended, so readme
        // becomes readme.abc.
        int index = fileName.LastIndexOf('.');
        if (index > 0)
        {
            name = fileName.Insert(index, ext);
        }
        else
        {
            name = fileName + ext;   //比如在android上的apk名，如果没有后缀，在安装时会失败
        }

        return name;
    }
    
    private static Dictionary<string, ResFileInfo> ParseManifest(string text)
    {
        Dictionary<string, ResFileInfo> map = new Dictionary<string, ResFileInfo>();
        // Each non-empty line is name|md5|size and extra fields are ignored; fewer than three
        // fields, a non-int size or a repeated name+MD5 key throws.
        string[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < lines.Length; i++)
        {
            string[] fields = lines[i].Split('|');
            ResFileInfo file = new ResFileInfo()
            {
                FileName = fields[0],
                Md5 = fields[1],
                Size = int.Parse(fields[2]),
                RetryCount = 0
            };
            map.Add(GetFileNameWithMd5(file.FileName, file.Md5), file);
        }
        return map;
    }
    
    public static int ReadLocalVersion(string localfile)
    {
        int retval = 0;
        try
        {
            if (File.Exists(localfile))
            {
                string text = File.ReadAllText(localfile);
                int.TryParse(text, out retval);
            }
        }
        catch { }
        return retval;
    }

    public static Dictionary<string, ResFileInfo> ReadLocalManifest(string localfile)
    {
        Dictionary<string, ResFileInfo> retval = null;
        try
        {
            if (File.Exists(localfile))
            {
                string text = File.ReadAllText(localfile);
                retval = ParseManifest(text);
            }
        }
        catch(Exception e)
        {
            Debug.Log("eee : " + e);
        }
        // Any read or parse error is logged, and an empty map comes back, never null.
        if (retval == null) retval = new Dictionary<string, ResFileInfo>();
        return retval;
    }
}

//以下是更新后的操作
public partial class Hotfixer
{
    /// <summary>
    /// file is an MD5 key; a temp file whose length equals the manifest size is taken as complete
    /// without checking its content, and any error counts as not cached.
    /// </summary>
    private bool CacheFileFilter(string file)
    {
        try
        {
            string tmpFile = _tmpDir + file + "_tmp";
            if (File.Exists(tmpFile))
            {
                byte[] bytes = File.ReadAllBytes(tmpFile);
                int bytesLength = bytes.Length;
                
                int fileSize = _remoteFileMap[file].Size;
                if (fileSize == bytesLength)
                {
                    OnCache(file);
                    return true;
                }
            }
        }
        catch { }
        return false;
    }

    private void MoveFiles()
    {
        try
        {
            OnMove?.Invoke(MoveEventArg.Begin, 0);
            if (!Directory.Exists(_destDir))
            {
                Directory.CreateDirectory(_destDir);
            }

            int counter = 0;
            int max = _newFiles.Count;
            string filename = string.Empty; string md5 = string.Empty;
            string tmpFile = string.Empty; string destFile = string.Empty; string destDir = string.Empty;
            foreach (string file in _newFiles)
            {
                filename = _remoteFileMap[file].FileName;
                // This way a changed file's old copy under the same plain name is overwritten here
                // instead of being deleted by CleanUp.
                _deleteFiles.Remove(filename); //已经下载到的，从删除列表中移除

                tmpFile = _tmpDir + file + "_tmp"; 

                // The destination uses the plain manifest name, so the MD5 appears only in temp
                // names.
                destFile = _destDir + filename;
                // A name that leaves either folder aborts the whole move with MoveFilesFail; files
                // already moved stay moved, and the version files still hold the old version.
                if (!IsPathInDir(_tmpDir, tmpFile) || !IsPathInDir(_destDir, destFile))
                {
                    throw new IOException(string.Format("Invalid file path in manifest : {0}", filename));
                }
                destDir = Path.GetDirectoryName(destFile);
                if (!Directory.Exists(destDir))
                {
                    Directory.CreateDirectory(destDir);
                }
                // File.Move throws when the target exists, so the older copy is removed first.
                if (File.Exists(destFile))
                {
                    File.Delete(destFile);
                }
                File.Move(tmpFile, destFile);

                counter++;
                // E.g. the 3rd of 4 files reports 0.75.
                OnMove?.Invoke(MoveEventArg.Progress, counter * 1f / max);
            }
            OnMove?.Invoke(MoveEventArg.End, 1);
            Task(WorkStep.SaveNewVersion);
        }
        catch(Exception ex)
        {
            Debug.Log(string.Format("MoveFiles Exception : {0}", ex));
            HotfixCompleted?.Invoke(CompletedEventArg.MoveFilesFail);
        }
    }

    /// <summary>
    /// This is used only when no files changed, and it writes straight over the live files.
    /// </summary>
    private bool SaveVersionFiles()
    {
        try
        {
            File.WriteAllText(_localVersionFile, _remoteVersion.ToString());
            File.WriteAllText(_localManifestFile, _remoteManifest);
            return true;
        }
        catch
        {
            return false;
        }
    }

    private void SaveNewVersion()
    {
        try
        {
            // Both files are written into _tmpDir first, so a failed write leaves the live version
            // and manifest untouched.
            string tempVersionFile = _tmpDir + "version";
            string tempManifestFile = _tmpDir + "manifest";
            File.WriteAllText(tempVersionFile, _remoteVersion.ToString());
            File.WriteAllText(tempManifestFile, _remoteManifest);
            if (File.Exists(_localVersionFile)) File.Delete(_localVersionFile);
            if (File.Exists(_localManifestFile)) File.Delete(_localManifestFile);
            File.Move(tempVersionFile, _localVersionFile);
            File.Move(tempManifestFile, _localManifestFile);

            Task(WorkStep.CleanUp);
        }
        catch
        {
            // CleanUp is skipped, so the temp folder and state fields stay as they are.
            HotfixCompleted?.Invoke(CompletedEventArg.SaveVersionFail);
        }
    }

    private void CleanUp()
    {
        // These resets let the next CheckUpdate and StartUpdate begin from None.
        _remoteManifest = null;
        _remoteFileMap = null;
        _localFileMap = null;
        _newFiles = null;
        _newFileBytes = 0;
        _checkState = CheckState.None;
        _updateState = UpdateState.None;

        // DownloadFiles subscribes the handlers again if another update starts.
        ResetDownloadDelegate();
        try
        {
            if (_downQueue != null)
            {
                _downQueue.Clear();
                _downQueue = null;
            }
            if (_doneList != null)
            {
                _doneList.Clear();
                _doneList = null;
            }

            // This deletes files listed only in the old manifest and skips any path outside
            // _destDir.
            foreach (string file in _deleteFiles)
            {
                string destFile = _destDir + file;
                if (IsPathInDir(_destDir, destFile) && File.Exists(destFile))
                {
                    File.Delete(destFile);
                }
            }
            _deleteFiles = null;

            // The temp folder is removed recursively; any error in this block is swallowed.
            Directory.Delete(_tmpDir, true);
        }
        catch { }
        finally
        {
            // Success is raised even when deleting old files or the temp folder failed.
            HotfixCompleted?.Invoke(CompletedEventArg.Success);
        }
    }
}

//以下是对外的公开部分
public partial class Hotfixer
{
    public delegate void CheckEventHandler(CheckState state, long totalBytes = 0, int totalCount = 0);
    public delegate void UpdateEventHandler(UpdateState state, float totalProgress = 0, long currentReceivedBytes = 0, long currentTotalBytes = 0, int downCount = 0, int totalCount = 0);
    public delegate void MoveEventHandler(MoveEventArg arg, float progress);
    public delegate void HotfixCompletedEventHandler(CompletedEventArg arg);

    public event CheckEventHandler            OnCheck;
    public event UpdateEventHandler           OnUpdate;
    public event MoveEventHandler             OnMove;
    public event HotfixCompletedEventHandler  HotfixCompleted;

    /// <summary>
    /// Subscribes to the shared downloader at once; the handlers filter out other downloads by
    /// their user data.
    /// </summary>
    public Hotfixer(string versionUrl, string manifestUrl, string localVersionFile, string localManifestFile)
    {
        this._versionUrl = versionUrl;
        this._manifestUrl = manifestUrl;

        this._localVersionFile = localVersionFile;
        this._localManifestFile = localManifestFile;
        _checkState = CheckState.None;
        _updateState = UpdateState.None;

        SetDownloadDelegate();
    }

    public void CheckUpdate()
    {
        // A second call while a check is running is ignored.
        if (_checkState == CheckState.Checking) return;

        _checkState = CheckState.Checking;
        Task(WorkStep.LoadLocalVersion);
    }

    public void StartUpdate(string tmpDir, string destDir, string resUrl)
    {
        // NeedUpdate is set only through the OnCheck call in CompareManifest, so without an
        // OnCheck listener this always returns.
        if (_checkState != CheckState.NeedUpdate) return;

        // All three are joined to names by plain concatenation, so each should end with a
        // separator.
        _tmpDir = tmpDir;
        _destDir = destDir;
        _resUrl = resUrl;

        Task(WorkStep.DownloadFiles);
    }

    public void Retry()
    {
        // After a failed download only the downloads are retried; in any other state the whole
        // check restarts, which returns at once while a check is still running.
        if (_updateState == UpdateState.UpdateFail)
        {
            RetryDownload();
        }
        else
        {
            CheckUpdate();
        }
    }

    //-------------此部分是工作流实现
    private string _localVersionFile;
    private string _localManifestFile;
    private string _tmpDir;
    private string _destDir;
    private string _resUrl;

    private WorkStep _step;
    /// <summary>
    /// Step reads the shared _step when its task runs, not the value passed here, so only one step
    /// may be scheduled at a time.
    /// </summary>
    private void Task(WorkStep step)
    {
        this._step = step;
        System.Threading.Tasks.Task.Factory.StartNew(Step);
    }
    private void Step()
    {
        Debug.Log("_step_step_step_step_step : " + this._step);
        switch (this._step)
        {
            case WorkStep.LoadLocalVersion: LoadLocalVersion(); break;

            case WorkStep.LoadRemoteVersion: LoadRemoteVersion(); break;

            case WorkStep.CompareVersion: CompareVersion(); break;

            case WorkStep.LoadLocalManifest: LoadLocalManifest(); break;

            case WorkStep.LoadRemoteManifest: LoadRemoteManifest(); break;

            case WorkStep.CompareManifest: CompareManifest(); break;

            case WorkStep.DownloadFiles: DownloadFiles(); break;

            case WorkStep.MoveFiles: MoveFiles(); break;

            case WorkStep.SaveNewVersion: SaveNewVersion(); break;

            case WorkStep.CleanUp: CleanUp(); break;
        }
    }
}


public partial class Hotfixer
{
    /// <summary>
    /// Carries the request and its callback through BeginGetResponse's state object to
    /// GetResponseAsync.
    /// </summary>
    private struct RequestParam
    {
        public WebRequest Request;
        public RequestCallback Callback;
    }
    private delegate void RequestCallback(bool success, string text);

    /// <summary>
    /// This is a value type: the maps, the queue and the downloader's user data each hold their own
    /// copy, so a RetryCount change in one is not seen by the others.
    /// </summary>
    public struct ResFileInfo
    {
        public string FileName;
        public string Md5;
        public int Size;
        public int RetryCount;
    }

    /// <summary>
    /// Numbering starts at 1, so the default 0 matches no member; the constructor and CleanUp set
    /// None explicitly.
    /// </summary>
    public enum CheckState
    {
        None = 1,
        Checking,
        CheckFail,
        Deprecated,
        NoUpdate,
        NeedUpdate,
    }
    public enum UpdateState
    {
        None = 1,
        Updating,
        UpdateProgress,
        UpdateFail,
        UpdateSuccess,
    }
    public enum MoveEventArg
    {
        Begin = 1,
        Progress,
        End,
    }
    public enum CompletedEventArg
    {
        Success = 1,
        MoveFilesFail,
        SaveVersionFail,
    }
    /// <summary>
    /// Listed in run order; the check can stop after CompareVersion or CompareManifest, and
    /// StartUpdate enters at DownloadFiles.
    /// </summary>
    private enum WorkStep
    {
        LoadLocalVersion = 1,
        LoadRemoteVersion,
        CompareVersion,

        LoadLocalManifest,
        LoadRemoteManifest,
        CompareManifest,

        DownloadFiles,
        MoveFiles,
        SaveNewVersion,
        CleanUp,
    }
}
