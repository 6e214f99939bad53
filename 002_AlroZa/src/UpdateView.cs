/*
 * Drives the hot-update start screen. It builds the screen from an asset bundle and the bundle's
 * manifest dependencies, then reacts to update events from AppMgr.EventManager by changing labels,
 * the progress slider and MessageBox prompts. Each prompt either quits, raises a retry event
 * (OkRetry, StartGame, HotfixUrlRetry) or unpauses the download. On ResMgrInited,
 * DestroyAppInitView tears the screen down, unloads its bundles and unsubscribes. A GameInitView
 * prefab then takes over until GameInited destroys it one second later, through a coroutine on
 * AppBehaviour.Instance. Fields nulled during teardown make later handlers return without effect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AlroZa;
using SDK;

/// <summary>
/// 更新热更界面
/// </summary>
public class UpdateView
{
    /// <summary>
    /// These are the prefab name and bundle name of the start screen; the bundle name is also the
    /// key used to ask the manifest for dependencies.
    /// </summary>
    private static readonly string _AssetName = "AppStartView";
    private static readonly string _BundleName = "prefabs_appstartview.content";

    private GameObject _curGameObject;
    private Text _label;
    private Text _downLoadLabel;
    private Text m_SpeedText;
    /// <summary>
    /// Holds every bundle loaded for the start screen, dependencies first and the screen bundle
    /// last, so that DestroyAppInitView can unload them; an entry is null when its load failed.
    /// </summary>
    private List<AssetBundle> _loadAssets;

    private Slider _progresSlider;
    private MessageBox _tipBox;
    private GameObject _gameInitView;
    private GameObject _progresSliderObj;
    private Text _lbChannel;
    private Text _lbVersion;

    /// <summary>
    /// The view is built at once, so event subscriptions exist from construction unless a manifest,
    /// bundle or prefab load fails first.
    /// </summary>
    public UpdateView()
    {
        CreateView();
    }
    
    private void OnShowUpdateText(IEventData obj)
    {
        var eventData = obj as MsgEvent;
        // DestroyAppInitView sets _label to null, so text updates that arrive after teardown are
        // dropped here.
        if (eventData == null || _label == null)
        {
            return;
        }
        _label.enabled = true;
        _label.text = eventData.Msg;
    }

    private void OnShowDownloadProgress(IEventData obj)
    {
        var eventData = obj as ProgressEvent;
        if (eventData == null)
        {
            return;
        }

        // Multiplying by 1f forces float division: 3 of 12 files gives 0.25, and the text shows
        // 25.00%, 3/12. A TotalCnt of zero gives infinity or NaN rather than an exception.
        var progress = eventData.CurCnt * 1f / eventData.TotalCnt;
        var progressText = string.Format("文件更新进度:{0:F2}%,{1}/{2}",progress * 100,eventData.CurCnt,eventData.TotalCnt);

        ShowProgress(progress, progressText);
    }

    private void OnShowMoveProgress(IEventData obj)
    {
        var eventData = obj as ProgressEvent;
        if (eventData == null)
        {
            return;
        }

        // Uses the same ratio as the download handler but shows only the percentage; for example,
        // 5 of 20 shows 25.00%.
        var progress = eventData.CurCnt * 1f / eventData.TotalCnt;
        var progressText = string.Format("正在更新文件:{0:F2}%", progress * 100);

        ShowProgress(progress, progressText);
    }

    private void ShowProgress(float progress,string text = null)
    {
        // Once DestroyAppInitView has nulled _progresSlider, every progress event stops here.
        if (_progresSlider == null || _downLoadLabel == null)
        {
            return;
        }
        // CreateView hides the slider object, and the first progress update reveals it.
        if (!_progresSliderObj.activeSelf)
        {
            _progresSliderObj.SetActive(true);
        }
        _progresSlider.enabled = true;
        _progresSlider.value = progress; 

        // A null or empty text hides and clears the label, so stale progress text does not stay on
        // screen.
        if (!string.IsNullOrEmpty(text))
        {
            _downLoadLabel.enabled = true;
            _downLoadLabel.text = text;
        }
        else
        {
            _downLoadLabel.enabled = false;
            _downLoadLabel.text = string.Empty;
        }
    }

    public void DestroyAppInitView()
    {
        // Clearing these references makes the handlers that null-check them do nothing if an event
        // still arrives.
        _progresSlider = null;
        _label = null;
        _tipBox = null;
        if (_curGameObject)
        {
            GameObject.Destroy(_curGameObject);
            _curGameObject = null;
        }
        if (_loadAssets != null)
        {
            var cnt = _loadAssets.Count;
            for (int i = 0; i < cnt; ++i)
            {
                if (_loadAssets[i] != null)
                {
                    // Unload(true) also unloads the objects loaded from each bundle; null entries
                    // from failed loads are skipped.
                    _loadAssets[i].Unload(true);
                }
            }
            _loadAssets = null;
        }

        // Each call passes the same method group that CreateView registered; delegates over the
        // same instance and method compare equal, so each call matches its registration.
        // ResMgrInited and GameInited are not removed here, because each of their handlers removes
        // itself.
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.StartCheck, OnStartUpdate);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.CheckUpdateFinish, OnUpdateSuccess);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.UpdateFail, OnUpdateFail);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.NetNotConnected, OnNetNotConnected);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.NotInWifi, OnNotInWifi);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.DownLoadProgress, OnDownLoadProgress);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.DickFull, OnDickFull);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.ReadAssetFail, OnAssetError);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.GetHotfixUrlFail, OnGetHotfixUrlFail);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.CheckHotfixUpdateFail, OnHotfixCheckFail);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.UpdateText, OnShowUpdateText);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.UpdateProgress, OnShowDownloadProgress);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.MoveFileProgress, OnShowMoveProgress);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.DownLoadHotfixFail, OnHotfixDownloadFail);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.DownLoadFailByNoNetwork, OnDownloadFailByNoNetwork);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.DownLoadFailByThreeTimes, OnDownloadFailByThreeTimes);
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.DownLoadUpdateSpeed, OnDownloadSpeedUpdate);
    }

    private void OnAssetError(IEventData obj)
    {
        // Both buttons quit, so the only way forward is to restart the application.
        _tipBox.Show("资源索引文件读取失败,请重新打开游戏尝试!", () =>
        {
            Application.Quit();
        }, () =>
        {
            Application.Quit();
        }); 
    }
    
    private void OnGameInited(IEventData obj)
    {
        // Unsubscribing first means a repeated GameInited cannot start a second delayed destroy.
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.GameInited, OnGameInited);
        // UpdateView is not a MonoBehaviour, so the delay coroutine runs on AppBehaviour.Instance.
        AppBehaviour.Instance.StartCoroutine(DelayDestory());
    }

    public void CreateView()
    {
        var bundleName = "asset/" + AppConst.ManifestBundleName;
        // The manifest bundle is needed only to list dependencies and is unloaded right after. If
        // it is missing, the method returns before anything is built or subscribed, and
        // _loadAssets stays null.
        var manifestBundle = ResourceFileMgr.LoadAssetBundle(bundleName);
        if (manifestBundle == null)
        {
            Debug.LogError("Null manifest Bundle:" + bundleName);
            return;
        }
        _loadAssets = new List<AssetBundle>();
        var manifest = manifestBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        // Dependencies are loaded before the screen bundle, so that references to other bundles
        // resolve when the prefab is loaded.
        string[] dependForViewGo = manifest.GetAllDependencies(_BundleName);
        if (dependForViewGo != null && dependForViewGo.Length != 0)
        {
            var cnt = dependForViewGo.Length;
            for (int i = 0; i < cnt; ++i)
            {
                _loadAssets.Add(GetAssetBundle(dependForViewGo[i]));
            }
        }
        manifestBundle.Unload(true);
        var loadAsset = GetAssetBundle(_BundleName);
        // The screen bundle is recorded even when null, and a null result ends construction with
        // no listeners registered.
        _loadAssets.Add(loadAsset);
        if (loadAsset == null)
        {
            return;
        }
        var bgPrefab = loadAsset.LoadAsset(_AssetName);
        // The as cast yields null when the loaded asset is missing or is not a GameObject, and
        // that stops construction.
        _curGameObject = GameObject.Instantiate(bgPrefab) as GameObject;
        if (_curGameObject == null)
        {
            return;
        }
        _curGameObject.transform.localScale = Vector3.one;
        _curGameObject.transform.localPosition = Vector3.zero;
        var ui = _curGameObject.transform;
        // These Find paths rely on the prefab's child layout; a missing child leads to a
        // NullReferenceException on GetComponent.
        ScaleBackground(ui.Find("RawImage").GetComponent<RectTransform>());
        var xianxing = ui.Find("RawImage/Xianxing").gameObject;
        // Channel 9999 shows the Xianxing object, and channel 8888 hides the title; any other
        // channel keeps the prefab's defaults.
        if (SDKWrapper.Instance.Channel == 9999)
        {
            xianxing.SetActive(true);
        }
        //渠道号活动
        if (SDKWrapper.Instance.Channel == 8888)
        {
            ui.Find("RawImage/Title").gameObject.SetActive(false);
        }
        _progresSlider = ui.Find("ExtractProgress").GetComponent<Slider>();
        _progresSliderObj = _progresSlider.gameObject;
        // The slider stays hidden and the progress label disabled until ShowProgress or a download
        // message turns them on.
        _progresSliderObj.SetActive(false);
        _label = ui.Find("Text").GetComponent<Text>();
        m_SpeedText = ui.Find("SpeedText").GetComponent<Text>();
        _downLoadLabel = ui.Find("UpdateProgress").GetComponent<Text>();
        _downLoadLabel.enabled = false;
        _tipBox = ui.Find("TipView").GetComponent<MessageBox>();
        _tipBox.Hide();
        _lbChannel = ui.Find("GameInfo/Chanel").GetComponent<Text>();
        _lbVersion = ui.Find("GameInfo/Version").GetComponent<Text>();
        _lbChannel.text = AppMgr.GetChannelInfo();
        _lbVersion.text = AppMgr.GetVersionInfo();

        var tweenAlpha = ui.GetComponent<TweenAlphaUGUI>();
        if (tweenAlpha != null)
        {
            // The fade restarts from its start state before it plays forward.
            tweenAlpha.ResetToStart();
            tweenAlpha.PlayForward();
        }

        AppMgr.EventManager.AddListener((uint)CommonEvent.StartCheck, OnStartUpdate);
        AppMgr.EventManager.AddListener((uint)CommonEvent.CheckUpdateFinish, OnUpdateSuccess);
        AppMgr.EventManager.AddListener((uint)CommonEvent.UpdateFail, OnUpdateFail);
        AppMgr.EventManager.AddListener((uint)CommonEvent.NetNotConnected, OnNetNotConnected);
        AppMgr.EventManager.AddListener((uint)CommonEvent.NotInWifi, OnNotInWifi);
        AppMgr.EventManager.AddListener((uint)CommonEvent.DownLoadProgress, OnDownLoadProgress);
        AppMgr.EventManager.AddListener((uint)CommonEvent.DickFull, OnDickFull);
        AppMgr.EventManager.AddListener((uint)CommonEvent.ReadAssetFail, OnAssetError);
        AppMgr.EventManager.AddListener((uint)CommonEvent.ResMgrInited, OnResMgrInited);
        AppMgr.EventManager.AddListener((uint)CommonEvent.GameInited, OnGameInited);
        AppMgr.EventManager.AddListener((uint)CommonEvent.GetHotfixUrlFail, OnGetHotfixUrlFail);
        AppMgr.EventManager.AddListener((uint)CommonEvent.CheckHotfixUpdateFail, OnHotfixCheckFail);
        AppMgr.EventManager.AddListener((uint)CommonEvent.UpdateText, OnShowUpdateText);
        AppMgr.EventManager.AddListener((uint)CommonEvent.UpdateProgress, OnShowDownloadProgress);
        AppMgr.EventManager.AddListener((uint)CommonEvent.MoveFileProgress, OnShowMoveProgress);
        AppMgr.EventManager.AddListener((uint)CommonEvent.DownLoadHotfixFail, OnHotfixDownloadFail);

        AppMgr.EventManager.AddListener((uint)CommonEvent.DownLoadFailByNoNetwork, OnDownloadFailByNoNetwork);
        AppMgr.EventManager.AddListener((uint)CommonEvent.DownLoadFailByThreeTimes, OnDownloadFailByThreeTimes);
        AppMgr.EventManager.AddListener((uint)CommonEvent.DownLoadUpdateSpeed, OnDownloadSpeedUpdate);
    }

    //延时移除
    public IEnumerator DelayDestory()
    {
        // The one-second wait keeps GameInitView on screen briefly after GameInited before it is
        // destroyed.
        yield return new WaitForSeconds(1f);
        GameObject.Destroy(_gameInitView);
    }

    private void OnResMgrInited(IEventData obj)
    {
        // The start screen, its bundles and its listeners are released before the replacement view
        // is loaded.
        DestroyAppInitView();
        var path = "Prefabs/GameInitView";
        var prefab = AppMgr.ResourceMgr.LoadAssetImmediately(path);
        // Unlike the start screen, this view is loaded through ResourceMgr rather than by a direct
        // bundle load, and it stays until DelayDestory removes it.
        _gameInitView = Object.Instantiate(prefab as UnityEngine.GameObject);
        var ui = _gameInitView.transform;
        ScaleBackground(ui.Find("image").GetComponent<RectTransform>());
        //渠道号活动
        if (SDKWrapper.Instance.Channel == 8888)
        {
            // The same channel 8888 rule as on the start screen hides this view's title.
            ui.Find("image/Title").gameObject.SetActive(false);
        }
        _gameInitView.AddComponent<RefCounter>().SetFilePath(path);
        // Because the handler removes itself, this swap happens at most once for each UpdateView.
        AppMgr.EventManager.RemoveListener((uint)CommonEvent.ResMgrInited, OnResMgrInited);
    }

    private void OnDickFull(IEventData obj)
    {
        if (_tipBox == null)
        {
            return;
        }
        // Both buttons quit.
        _tipBox.Show("存储空间不足,请清理后再重新打开游戏!", () =>
        {
            Application.Quit();
        }, () =>
        {
            Application.Quit();
        });
    }
    private void OnDownLoadProgress(IEventData obj)
    {
        var eventData = obj as MsgEvent;
        // Shows the message text exactly as received, unlike the UpdateProgress handler, which
        // formats counts.
        if (eventData == null || _downLoadLabel == null)
        {
            return;
        }
        _downLoadLabel.enabled = true;
        _downLoadLabel.text = eventData.Msg;
    }

    private void OnNotInWifi(IEventData obj)
    {
        if (_tipBox == null)
        {
            return;
        }
        var msgEventData = obj as MsgEvent;
        // Nothing is shown unless the event is a MsgEvent; confirming sends OkRetry and cancelling
        // quits.
        if (msgEventData != null)
            _tipBox.Show(msgEventData.Msg, () =>
        {
            AppMgr.EventManager.TriggerEvent(new SimpleEventData((uint)CommonEvent.OkRetry));
            
        }, () =>
        {
            Application.Quit();
        });
    }
    private void OnNetNotConnected(IEventData obj)
    {
        if (_tipBox == null)
        {
            return;
        }
        _tipBox.Show("无法连接网络,点击确定重试,点击取消退出游戏", () =>
        {
            // Confirming raises StartGame to run the flow again, and cancelling quits.
            AppMgr.EventManager.TriggerEvent(new SimpleEventData((uint)CommonEvent.StartGame));
            
        }, () =>
        {
            Application.Quit();
        });
    }
    private void OnGetHotfixUrlFail(IEventData obj)
    {
        if (_tipBox == null)
        {
            return;
        }
        _tipBox.Show("获取更新地址失败,点击确定重试,点击取消退出游戏",() =>
        {
            // Retries only the URL lookup through HotfixUrlRetry rather than restarting with
            // StartGame.
            AppMgr.EventManager.TriggerEvent(new SimpleEventData((uint)CommonEvent.HotfixUrlRetry));
        }, () =>
        {
            Application.Quit();
        });
    }

    private string StreamingBundleName(string bundleName)
    {
        // Plain concatenation adds no separator, so AppConst.StreamingBundlePath must end with its
        // own.
        return AppConst.StreamingBundlePath + bundleName;
    }

    private AssetBundle GetAssetBundle(string bundleName)
    {
        // Bundles are looked up under an asset/ prefix. A failure is logged and null is returned,
        // and CreateView still stores that null in _loadAssets.
        var path = "asset/" + bundleName;
        var bundle = ResourceFileMgr.LoadAssetBundle(path);
        if (bundle == null)
        {
            LuaInterface.Debugger.LogError("AppStartView.GetAssetBundle-can't get file:" + path);
        }
        return bundle;
    }

    void SetProgress(float value)
    {
        // Unity's implicit bool is false for null or destroyed objects, so these setters do
        // nothing after teardown.
        if (_progresSlider)
        {
            _progresSlider.value = value;
        }
    }

    void SetText(string text)
    {
        if (_label)
        {
            _label.text = text;
        }
    }

    void SetSpeedText(string text)
    {
        // DestroyAppInitView does not clear m_SpeedText. Unity's overloaded != treats a destroyed
        // component as null, so updates stop once the screen object is gone.
        if (m_SpeedText != null)
        {
            m_SpeedText.text = text;
        }
    }

    void OnHotfixCheckFail(IEventData obj)
    {
        if (_tipBox == null)
        {
            return;
        }
        // Check, download and general update failures share this prompt pattern: confirming raises
        // StartGame and cancelling quits.
        _tipBox.Show("更新检测失败请重试",() =>
        {
            AppMgr.EventManager.TriggerEvent(new SimpleEventData((uint)CommonEvent.StartGame));
            
        }, () =>
        {
            Application.Quit();
        });
    }

    void OnHotfixDownloadFail(IEventData obj)
    {
        if (_tipBox == null)
        {
            return;
        }
        _tipBox.Show("下载更新文件失败请重试", () =>
        {
            AppMgr.EventManager.TriggerEvent(new SimpleEventData((uint)CommonEvent.StartGame));
            
        }, () =>
        {
            Application.Quit();
        });
    }

    void OnDownloadFailByNoNetwork(IEventData obj)
    {
        if (_tipBox == null)
        {
            return;
        }

        _tipBox.Show("网络连接断开，请重新尝试", () =>
        {
            // Confirming resumes the paused download in place instead of raising an event;
            // cancelling passes Application.Quit directly as the callback.
            GameEntry.Download.SetDownloadPause(false);
        }, Application.Quit);
    }

    void OnDownloadFailByThreeTimes(IEventData obj)
    {
        if (_tipBox == null)
        {
            return;
        }

        _tipBox.Show("下载更新文件失败重启游戏尝试", Application.Quit, Application.Quit);
    }

    void OnDownloadSpeedUpdate(IEventData obj)
    {
        // The int cast drops any fraction before formatting, so a speed of 1536 shows as 1.50
        // KB/s.
        SetSpeedText(GetLengthString((int)GameEntry.Download.CurrentSpeed) + "/s");
    }

    void OnUpdateFail(IEventData obj)
    {
        if (_tipBox == null)
        {
            return;
        }
        _tipBox.Show("更新失败请重试", () =>
        {
            AppMgr.EventManager.TriggerEvent(new SimpleEventData((uint)CommonEvent.StartGame));
            
        }, () =>
        {
            Application.Quit();
        });

    }

    void OnUpdateSuccess(IEventData obj)
    {
        SetText("正在进入游戏,请稍候");
        // Closes any failure prompt still open once the check finishes.
        if (_tipBox)
        {
            _tipBox.Hide();
        }
    }

    void OnStartUpdate(IEventData obj)
    {
        SetText("开始检测更新");
    }

    void ScaleBackground(RectTransform imgTran)
    {
        // Compares the screen's height-to-width ratio with a 16:9 portrait reference and enlarges
        // the image to cover the screen. A 1080x2340 screen gives 2.167 against 1.778, which
        // scales sizeDelta by about 1.22.
        var imgRatio = Screen.height * 1f / Screen.width;
        var devRatio = 16f / 9f;
        if (imgRatio == devRatio)
        {
            return;
        }
        if (imgRatio > devRatio)
        {
            imgTran.sizeDelta = imgTran.sizeDelta * imgRatio / devRatio;
        }
        else
        {
            // Wider screens switch to width-to-height against 9/16: a 1536x2048 screen gives 0.75
            // against 0.5625, which scales sizeDelta by about 1.33.
            imgRatio = Screen.width * 1f / Screen.height;
            devRatio = 9f / 16f;
            if (imgRatio > devRatio)
            {
                imgTran.sizeDelta = imgTran.sizeDelta * imgRatio / devRatio;
            }
        }
    }

    private string GetLengthString(long length)
    {
        // The thresholds are powers of 1024: 500 gives 500 Bytes, 1536 gives 1.50 KB and 3145728
        // gives 3.00 MB.
        if (length < 1024L)
        {
            return string.Format("{0} Bytes", length);
        }
        if (length < 1048576L)
        {
            return string.Format("{0:F2} KB", length / 1024f);
        }
        if (length < 1073741824L)
        {
            return string.Format("{0:F2} MB", length / 1024f / 1024f);
        }
        return string.Format("{0:F2} GB", length / 1024f / 1024f / 1024f);
    }
}
