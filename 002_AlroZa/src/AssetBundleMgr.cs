/*
 * Loads Unity AssetBundles and their assets, using the manifest read in Init to check which bundle
 * names exist and what each depends on. Synchronous loads recurse through direct dependencies
 * before reading the file. Asynchronous loads keep one AssetBundleLoader per bundle in
 * _assetbundleloadingMap, wait for its dependencies, then read the file in a coroutine and cache
 * it. Bundle reference counts live in AssetBundleCache: loads add to them and Unload methods
 * subtract, deferring the subtraction to the loader's completion while the bundle is still
 * loading. Init must run before any load; Clear nulls the maps, so Reset runs Clear then Init.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AlroZa;
using UnityEngine;

public class AssetBundleMgr : IResourceMgr {
    #region ----------------------------------------字段----------------------------------------

    /// <summary>
    /// Dependency data for every bundle, taken from the manifest bundle in Init. Every dependency
    /// lookup goes through it, so it must be loaded before any load call.
    /// </summary>
    private AssetBundleManifest _bundleManifest;

    /// <summary>
    /// Set of bundle names listed in the manifest; the bool value is always true. HaveBundle checks
    /// names against it, so unknown names are rejected before any file access.
    /// </summary>
    private Dictionary<string, bool> _bundleNameMap;

    private string _bundlePath;

    /// <summary>
    /// Pending asset loads keyed by LoadRequest.FilePath (bundle name, underscore, path).
    /// FinishLoadingAsset removes an entry once its asset request completes.
    /// </summary>
    private Dictionary<string, LoadRequest> _assetloadingMap;

    /// <summary>
    /// Pending scene-bundle loads keyed by the raw file path. Repeated LoadSceneBundle calls for
    /// the same path share one request and one bundle load.
    /// </summary>
    private Dictionary<string, LoadRequest> _sceneLoadingMap;

    /// <summary>
    /// One AssetBundleLoader per bundle currently being read asynchronously. While an entry exists,
    /// new requests attach callbacks to it instead of starting another load, and unload requests
    /// wait until it completes.
    /// </summary>
    private Dictionary<string, AssetBundleLoader> _assetbundleloadingMap;

    /// <summary>
    /// Sprites built from standalone textures, keyed by file path, each with a count of outstanding
    /// users. This count is kept separately from the bundle counts in AssetBundleCache.
    /// </summary>
    private Dictionary<string, TextureAsset> _textureCacheMap;

    /// <summary>
    /// Remaining seconds before a texture is destroyed, keyed by file path. DelayDeleteTexture
    /// counts each entry down in steps of _TextureDeleteWaitTime.
    /// </summary>
    private Dictionary<string, int> _deleteingTextureMap;

    private const int _TextureDeleteWaitTime = 5;

    /// <summary>
    /// Shared by every wait step, so the coroutine does not create a new wait object each time.
    /// </summary>
    private static readonly WaitForSeconds _TextureDelayWait = new WaitForSeconds(_TextureDeleteWaitTime);

    /// <summary>
    /// Holds TextureAsset instances for reuse; entries leaving the texture cache are cleared and
    /// stored back here.
    /// </summary>
    private ObjectPool<TextureAsset> _textureAssetPool;

    private AssetBundle _manifestBundle;

    private class TextureAsset {
        public Texture2D Texture { get; set; }

        public Sprite RelateSprite { get; set; }

        public int RefCount { get; set; }
    }

    #endregion

    #region ----------------------------------------加载过程管理----------------------------------------

    /// <summary>
    /// AssetBundleLoad过程管理
    /// </summary>
    private class LoadRequest {
        /// <summary>
        /// AssetBundle加载成功后的引用数
        /// </summary>
        private int _refCnt;

        /// <summary>
        /// 加载回调函数
        /// </summary>
        private Action<UnityEngine.Object> _onLoadEnd;

        /// <summary>
        /// Until the bundle is loaded, extra callers only raise _refCnt. OnABLoaded then adds the
        /// whole batched count to AssetBundleCache at once, and later AddAssetLoad calls add their
        /// reference directly.
        /// </summary>
        private bool _bundleLoaded;

        /// <summary>
        /// 加载过程管理构造
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="bundleName"></param>
        /// <param name="onLoadEnd"></param>
        public LoadRequest(string filePath, string bundleName, Action<UnityEngine.Object> onLoadEnd) {
            // FilePath joins bundle name, underscore and path. For example, bundle "ui.content"
            // with path "ui/icon.png" gives "ui.content_ui/icon.png", while AssetName drops the
            // folders and extension, giving "icon".
            StringBuilder buffer = StringBuilderCache.Acquire(256);
            buffer.Append(bundleName).Append("_").Append(filePath);
            string filePathKey = StringBuilderCache.GetStringAndRelease(buffer);
            this.FilePath = filePathKey;
            this._onLoadEnd = onLoadEnd;
            BundleName = bundleName;
            AssetName = Path.GetFileNameWithoutExtension(filePath);
            // Starts at 1 for the caller that created the request.
            this._refCnt = 1;
            this._bundleLoaded = false;
        }

        public string FilePath { get; }

        public string BundleName { get; protected set; }

        public string AssetName { get; protected set; }

        /// <summary>
        /// Joins a waiting caller to this request by adding its callback and one reference. The
        /// reference goes straight into AssetBundleCache if the bundle already arrived, otherwise
        /// into the batched count.
        /// </summary>
        public void AddAssetLoad(Action<UnityEngine.Object> onLoadEnd) {
            this._onLoadEnd += onLoadEnd;

            if (this._bundleLoaded) {
                AssetBundleCache.AddBundleRefCnt(BundleName, 1);
            }
            else {
                this._refCnt++;
            }
        }

        /// <summary>
        /// Asset加载成功回调
        /// </summary>
        /// <param name="asset"></param>
        public void OnLoadFinish(UnityEngine.Object asset) {
            if (_onLoadEnd != null) {
                _onLoadEnd(asset);
            }
        }

        /// <summary>
        /// AssetBundle加载成功
        /// </summary>
        public void OnABLoaded() {
            this._bundleLoaded = true;
            AssetBundleCache.AddBundleRefCnt(BundleName, this._refCnt);
        }

        /// <summary>
        /// Same effect as OnABLoaded: marks the bundle loaded and adds the batched references.
        /// </summary>
        public void OnLoadingABLoadEnd() {
            this._bundleLoaded = true;
            AssetBundleCache.AddBundleRefCnt(BundleName, this._refCnt);
        }

        /// <summary>
        /// AssetBundle加载失败
        /// </summary>
        public void OnLoadFail() {
            // Gives back the batched references. For example, three callers give
            // MinusBundleRefCnt(BundleName, 3), undoing what OnABLoaded added.
            AssetBundleCache.MinusBundleRefCnt(BundleName, this._refCnt);
        }

        /// <summary>
        /// 给AssetBundle的名称赋值
        /// </summary>
        /// <param name="bundleName"></param>
        public void SetBundleName(string bundleName) {
            BundleName = bundleName;
        }

        /// <summary>
        /// 给Asset名称赋值
        /// </summary>
        /// <param name="assetName"></param>
        public void SetAssetName(string assetName) {
            AssetName = assetName;
        }
    }

    #endregion

    #region ----------------------------------------IResourceMgr实现----------------------------------------

    /// <summary>
    /// 初始化Asset管理器
    /// </summary>
    /// <returns></returns>
    public bool Init() {
        //加载Manifest文件
        AssetBundle bundle = ResourceFileMgr.LoadAssetBundle("asset/" + AppConst.ManifestBundleName);
        // Kept so Clear can unload it; assigned even when the load returned null.
        _manifestBundle = bundle;
        // Without the manifest there is no dependency data, so a read-fail event is raised and
        // false is returned before any map is created.
        if (bundle == null) {
            AppMgr.EventManager.TriggerEvent(new SimpleEventData((uint)CommonEvent.ReadAssetFail, 0d));
            return false;
        }

        //获取AssetBundle依赖信息
        _bundleManifest = bundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        string[] names = _bundleManifest.GetAllAssetBundles();
        _bundleNameMap = new Dictionary<string, bool>();
        foreach (var name in names) {
            // Duplicate names are skipped, so Add never throws.
            if (!_bundleNameMap.ContainsKey(name)) {
                _bundleNameMap.Add(name, true);
            }
        }
        
        //设定资源路径
        _bundlePath = "asset/";
        // The maps are created here rather than at construction, so every other method relies on a
        // successful Init.
        _assetloadingMap = new Dictionary<string, LoadRequest>();
        _sceneLoadingMap = new Dictionary<string, LoadRequest>();
        _assetbundleloadingMap = new Dictionary<string, AssetBundleLoader>();
        _textureCacheMap = new Dictionary<string, TextureAsset>();
        _deleteingTextureMap = new Dictionary<string, int>();
        this._textureAssetPool = new ObjectPool<TextureAsset>(10);
        // Drops bundle counts from any earlier session, so a Reset starts from empty counts.
        AssetBundleCache.Clear();
        return true;
    }

    /// <summary>
    /// 异步加载Sprite
    /// </summary>
    public bool LoadSpriteAsset(string filePath, Action<Sprite> onLoadEnd) {
        // On a cache hit, LoadTextureFromCache raises the texture's RefCount and the callback runs
        // synchronously, without touching any bundle.
        var targetAsset = LoadTextureFromCache(filePath);
        if (targetAsset != null) {
            if (onLoadEnd != null) {
                onLoadEnd(targetAsset.RelateSprite);
            }

            return true;
        }

        // On a miss, the sprite is built from the loaded texture and the callback runs before
        // caching. If another load cached the same path first, AddTextureToCache only raises that
        // entry's count.
        return LoadAsset(filePath, obj => {
            var sprite = AltasUtils.CreateSpriteFromTexture(obj as Texture2D);

            if (onLoadEnd != null) {
                onLoadEnd(sprite);
            }

            this.AddTextureToCache(filePath, obj as Texture2D, sprite);
        });
    }

    /// <summary>
    /// 异步从Bundle加载Asset
    /// </summary>
    /// <param name="filePath"></param>
    /// <param name="onLoadEnd"></param>
    /// <returns></returns>
    public bool LoadAsset(string filePath, Action<UnityEngine.Object> onLoadEnd) {
        // Returns false, without calling onLoadEnd, for an empty path or a bundle absent from the
        // manifest. True only means the load was handed to GameEntry.ResourceLoad.
        if (string.IsNullOrEmpty(filePath))
            return false;

        string bundleName = PathUtils.PathToBundleName(filePath);
        if (!HaveBundle(bundleName))
            return false;
        
        AlroZa.GameEntry.ResourceLoad.Load(filePath, bundleName, obj => {
            if (onLoadEnd != null) {
                onLoadEnd(obj);
            }
        });
        return true;
    }

    /// <summary>
    /// 指定BundleName异步加载Asset
    /// </summary>
    /// <param name="assetName"></param>
    /// <param name="bundleName"></param>
    /// <param name="onLoadEnd"></param>
    /// <returns></returns>
    public bool LoadAssetInBundle(string assetName, string bundleName, Action<UnityEngine.Object> onLoadEnd) {
        if (string.IsNullOrEmpty(assetName) || string.IsNullOrEmpty(bundleName))
            return false;

        // Adds the .content suffix before the manifest check, so callers may pass the name with or
        // without it.
        bundleName = GetBundleFileName(bundleName);

        if (!HaveBundle(bundleName))
            return false;

        AlroZa.GameEntry.ResourceLoad.Load(assetName, bundleName, obj => {
            if (onLoadEnd != null) {
                onLoadEnd(obj);
            }
        });
        return true;
    }

    /// <summary>
    /// 加载图集里的图片
    /// </summary>
    /// <param name="assetName"></param>
    /// <param name="bundleName"></param>
    /// <param name="onLoadEnd"></param>
    /// <returns></returns>
    public bool LoadSpriteInAtlas(string assetName, string bundleName, Action<UnityEngine.Object> onLoadEnd) {
        if (string.IsNullOrEmpty(assetName) || string.IsNullOrEmpty(bundleName))
            return false;

        bundleName = GetBundleFileName(bundleName);
        if (!HaveBundle(bundleName))
            return false;
        
        // Same flow as LoadAssetInBundle, but through the sprite loader of ResourceLoad.
        AlroZa.GameEntry.ResourceLoad.LoadSprite(assetName, bundleName, obj => {
            if (onLoadEnd != null) {
                onLoadEnd(obj);
            }
        });
        return true;
    }

    public UnityEngine.Object LoadSpriteInAtlasImmediately(string assetName, string bundleName) {
        bundleName = GetBundleFileName(bundleName);
        // Loads the bundle synchronously along with its dependencies. A reference is added only
        // when the sprite name exists in the bundle, so a miss returns null without holding a
        // count.
        var assetBundle = this.LoadAssetBundle(bundleName);
        if (assetBundle != null) {
            if (!assetBundle.Contains(assetName))
                return null;
            AssetBundleCache.AddBundleRefCnt(bundleName, 1);
            return assetBundle.LoadAsset<Sprite>(assetName);
        }

        return null;
    }

    /// <summary>
    /// 同步加载Sprite
    /// </summary>
    public Sprite LoadSpriteAssetImmediately(string filePath) {
        // A cache hit raises RefCount; a miss loads synchronously and caches the new sprite with
        // RefCount 1.
        var targetAsset = LoadTextureFromCache(filePath);
        if (targetAsset != null) {
            return targetAsset.RelateSprite;
        }

        var obj = this.LoadAssetImmediately(filePath);
        var sprite = AltasUtils.CreateSpriteFromTexture(obj as Texture2D);
        this.AddTextureToCache(filePath, obj as Texture2D, sprite);
        return sprite;
    }

    /// <summary>
    /// 卸载Sprite
    /// </summary>
    public void UnloadSpriteAsset(string filePath, int refCnt) {
        // Subtracts refCnt from the sprite's count. At zero or below, it destroys the sprite,
        // returns the holder to the pool, and passes the same refCnt to UnloadAsset to release the
        // bundle; RefCount 2 with refCnt 1 leaves 1 and keeps everything.
        if (_textureCacheMap.ContainsKey(filePath)) {
            var asset = _textureCacheMap[filePath];
            asset.RefCount -= refCnt;
            if (asset.RefCount <= 0) {
                _textureCacheMap.Remove(filePath);
                asset.Texture = null;
                GameObject.Destroy(asset.RelateSprite);
                asset.RelateSprite = null;
                this._textureAssetPool.Store(asset);
                this.UnloadAsset(filePath, refCnt);
            }
        }
        else {
            Debug.LogError("CacheMap未找到对应资源" + filePath);
        }
    }

    public UnityEngine.Object LoadAssetImmediately(string filePath) {
        string bundleName = PathUtils.PathToBundleName(filePath);
        var assetBundle = this.LoadAssetBundle(bundleName);

        if (assetBundle != null) {
            // The asset is looked up by file name without extension, so "ui/icon.png" looks for
            // "icon". A missing asset returns null and adds no reference.
            var assetName = Path.GetFileNameWithoutExtension(filePath);
            if (!assetBundle.Contains(assetName))
                return null;
            AssetBundleCache.AddBundleRefCnt(bundleName, 1);
            return assetBundle.LoadAsset(assetName);
        }

        return null;
    }

    public UnityEngine.Object LoadAssetInBundleImmediately(string assetName, string bundleName) {
        bundleName = GetBundleFileName(bundleName);
        var assetBundle = this.LoadAssetBundle(bundleName);

        if (assetBundle != null) {
            if (!assetBundle.Contains(assetName))
                return null;
            AssetBundleCache.AddBundleRefCnt(bundleName, 1);
            return assetBundle.LoadAsset(assetName);
        }

        return null;
    }

    /// <summary>
    /// 卸载Asset
    /// </summary>
    public void UnloadAsset(string filePath, int refCnt) {
        string bundleName = PathUtils.PathToBundleName(filePath);

        // If the bundle is still loading, the release is queued on its loader. It runs once after
        // OnLoadComplete has run the load-end callbacks that add references; otherwise the count
        // drops immediately.
        if (bundleName != null && this._assetbundleloadingMap.ContainsKey(bundleName)) {
            _assetbundleloadingMap[bundleName].AddLoadEndToRemoveRefAction((string abName) => {
                AssetBundleCache.MinusBundleRefCnt(abName, refCnt);
            });
        }
        else {
            AssetBundleCache.MinusBundleRefCnt(bundleName, refCnt);
        }
    }

    public void UnloadAssetBundle(string bundleName, int refCnt) {
        // Adds the suffix first, so the key matches the one LoadAssetBundle uses for the same
        // name.
        bundleName = GetBundleFileName(bundleName);
        if (bundleName == null) {
            return;
        }

        if (this._assetbundleloadingMap.ContainsKey(bundleName)) {
            _assetbundleloadingMap[bundleName].AddLoadEndToRemoveRefAction((string abName) => {
                AssetBundleCache.MinusBundleRefCnt(abName, refCnt);
            });
        }
        else {
            AssetBundleCache.MinusBundleRefCnt(bundleName, refCnt);
        }
    }

    /// <summary>
    /// 加载ASB
    /// </summary>
    /// <param name="bundleName"></param>
    /// <param name="onLoadEnd"></param>
    /// <returns></returns>
    public bool LoadAssetBundle(string bundleName, Action onLoadEnd) {
        // Adds one reference each time the bundle becomes available. On a cache hit this happens
        // synchronously, before this method returns.
        bundleName = GetBundleFileName(bundleName);
        return GetAssetBundleAsync(bundleName, ab => {
            AssetBundleCache.AddBundleRefCnt(bundleName, 1);
            if (onLoadEnd != null) {
                onLoadEnd();
            }
        });
    }

    /// <summary>
    /// 加载场景资源ASB
    /// </summary>
    /// <param name="filePath"></param>
    /// <param name="onLoadEnd"></param>
    /// <returns></returns>
    public bool LoadSceneBundle(string filePath, Action onLoadEnd) {
        if (string.IsNullOrEmpty(filePath))
            return false;

        string bundleName = PathUtils.PathToBundleName(filePath);

        Action<UnityEngine.Object> onSceneLoaded = (obj) => {
            if (onLoadEnd != null) {
                onLoadEnd();
            }
        };

        // A second call for the same path while the first is loading only adds its callback and
        // one reference to the existing request.
        if (_sceneLoadingMap.ContainsKey(filePath)) {
            _sceneLoadingMap[filePath].AddAssetLoad(onSceneLoaded);
            return true;
        }
        else {
            var newRequest = new LoadRequest(filePath, bundleName, onSceneLoaded);
            _sceneLoadingMap.Add(filePath, newRequest);

            // OnABLoaded first adds the batched references. If the bundle arrived null or holds no
            // scene paths, OnLoadFail takes them back, so a failed load leaves the count unchanged
            // and onLoadEnd never runs.
            return GetAssetBundleAsync(newRequest.BundleName, ab => {
                newRequest.OnABLoaded();
                var req = _sceneLoadingMap[filePath];
                var scenePaths = ab != null ? ab.GetAllScenePaths() : new string[0];
                if (scenePaths.Length == 0) {
                    Debug.LogError("场景加载错误:" + filePath);
                    req.OnLoadFail();
                    _sceneLoadingMap.Remove(filePath);
                    return;
                }

                // The null argument is ignored: onSceneLoaded only calls onLoadEnd.
                req.OnLoadFinish(null);
                // Removing the entry lets a later call for the same path start a fresh request.
                _sceneLoadingMap.Remove(filePath);
            });
        }
    }

    /// <summary>
    /// 卸载Scene
    /// </summary>
    public void UnloadSceneBundle(string filePath, int refCnt) {
        // Unlike UnloadAsset, this does not look for a loader in flight; the count drops at once.
        AssetBundleCache.MinusBundleRefCnt(PathUtils.PathToBundleName(filePath), refCnt);
    }

    /// <summary>
    /// 重置
    /// </summary>
    public void Reset() {
        // Clear nulls the maps, so Init must follow to recreate them and reload the manifest.
        this.Clear();
        this.Init();
    }

    /// <summary>
    /// 清除
    /// </summary>
    public void Clear() {
        if (_manifestBundle != null) {
            // Unload(true) also destroys objects loaded from the manifest bundle, including the
            // manifest held in _bundleManifest.
            _manifestBundle.Unload(true);
            _manifestBundle = null;
        }

        _bundleManifest = null;

        if (_assetloadingMap != null) {
            _assetloadingMap.Clear();
            _assetloadingMap = null;
        }

        if (_sceneLoadingMap != null) {
            _sceneLoadingMap.Clear();
            _sceneLoadingMap = null;
        }

        if (_textureCacheMap != null) {
            foreach (var pair in _textureCacheMap) {
                var asset = pair.Value;
                if (asset != null && asset.Texture != null) {
                    // Passing true allows destroying these textures, which are assets loaded from
                    // bundles.
                    UnityEngine.Object.DestroyImmediate(asset.Texture, true);
                    asset.Texture = null;
                }
            }

            _textureCacheMap.Clear();
            _textureCacheMap = null;
        }

        if (_deleteingTextureMap != null) {
            _deleteingTextureMap.Clear();
            _deleteingTextureMap = null;
        }

        // Cleared but kept, unlike the other maps. AssetBundleCache.Clear then drops every bundle
        // count.
        _assetbundleloadingMap?.Clear();
        AssetBundleCache.Clear();
    }

    /// <summary>
    /// 激活shader变体集合
    /// </summary>
    private void LoadAllShaderAsset() {
        var bundle = this.LoadAssetBundle(AppConst.ShaderBundleName);
        bundle.LoadAllAssets();
        string[] assetNames = bundle.GetAllAssetNames();
        // Lowercased because Unity's GetAllAssetNames returns lowercase names. Every asset whose
        // name contains "variants" is loaded as a ShaderVariantCollection and warmed up.
        string variantsTag = "Variants".ToLower();
        foreach (var assetName in assetNames) {
            if (assetName.Contains(variantsTag)) {
                ShaderVariantCollection svc = bundle.LoadAsset<ShaderVariantCollection>(assetName);
                if (svc) {
                    svc.WarmUp();
                }
            }
        }
    }

    #endregion

    #region ----------------------------------------加载辅助----------------------------------------

    private bool HaveBundle(string bundleName) {
        return _bundleNameMap.ContainsKey(bundleName);
    }
    
    /// <summary>
    /// Appends ".content" unless it is already there, so "ui" becomes "ui.content" and "ui.content"
    /// stays unchanged. A null name throws NullReferenceException.
    /// </summary>
    public string GetBundleFileName(string bundleName)
    {
        if (!bundleName.EndsWith(".content"))
        {
            bundleName += ".content";
        }

        return bundleName;
    }

    /// <summary>
    /// Every hit counts as a new user, so each hit needs a matching UnloadSpriteAsset to bring the
    /// count back down.
    /// </summary>
    private TextureAsset LoadTextureFromCache(string filePath) {
        if (_textureCacheMap.ContainsKey(filePath)) {
            var asset = _textureCacheMap[filePath];
            asset.RefCount += 1;
            Debug.Log("Load SoloSpriteFromCache:" + filePath + ",RefCnt:" + asset.RefCount);
            return asset;
        }

        return null;
    }

    private void AddTextureToCache(string filePath, Texture2D texture, Sprite relateSprite) {
        // If the path is already cached, only the count rises; the texture and sprite passed in
        // are not stored.
        if (_textureCacheMap.ContainsKey(filePath)) {
            _textureCacheMap[filePath].RefCount += 1;
        }
        else {
            var texAsset = this._textureAssetPool.GetObject();
            

            texAsset.Texture = texture;
            texAsset.RelateSprite = relateSprite;
            texAsset.RefCount = 1;
            _textureCacheMap.Add(filePath, texAsset);
        }
    }
    
    /// <summary>
    /// 异步加载文本
    /// </summary>
    public bool LoadTextAsset(string filePath, Action<TextAsset> onLoadEnd) {
        // Assets that are not text reach the callback as null because of the as cast.
        return LoadAsset(filePath, (obj) => {
            if (onLoadEnd != null) {
                onLoadEnd(obj as TextAsset);
            }
        });
    }

    /// <summary>
    /// 同步加载文本
    /// </summary>
    public TextAsset LoadTextAssetImmediately(string filePath) {
        return LoadAssetImmediately(filePath) as TextAsset;
    }

    /// <summary>
    /// Needs _deleteingTextureMap[filePath] set before it starts and counts it down by 5 per
    /// 5-second wait. A start of 12 waits three times (7, 2, -3). The texture is destroyed only if
    /// its RefCount is still zero or below.
    /// </summary>
    private IEnumerator DelayDeleteTexture(string filePath) {
        while (_deleteingTextureMap[filePath] > 0) {
            _deleteingTextureMap[filePath] -= _TextureDeleteWaitTime;
            yield return _TextureDelayWait;
        }

        _deleteingTextureMap.Remove(filePath);
        if (_textureCacheMap.ContainsKey(filePath)) {
            var asset = _textureCacheMap[filePath];
            // 计数为0的情况
            if (asset.RefCount <= 0) {
                _textureCacheMap.Remove(filePath);
                GameObject.Destroy(asset.Texture);
                asset.Texture = null;
                GameObject.Destroy(asset.RelateSprite);
                asset.RelateSprite = null;
                this._textureAssetPool.Store(asset);
            }
        }
    }

    #endregion

    #region ----------------------------------------加载逻辑----------------------------------------
    
    public UnityEngine.AssetBundleManifest AssetBundleManifest()
    {
        return _bundleManifest;
    }

    /// <summary>
    /// Prefixes the bundle directory set in Init, so "ui.content" becomes "asset/ui.content".
    /// </summary>
    public string GetBundleFile(string bundleName)
    {
        StringBuilder buffer = StringBuilderCache.Acquire(256);
        buffer.Append(_bundlePath).Append(bundleName);
        return StringBuilderCache.GetStringAndRelease(buffer);
    }
    
    /// <summary>
    /// 同步加载AssetBundle
    /// </summary>
    /// <param name="bundleName"></param>
    /// <returns></returns>
    public AssetBundle LoadAssetBundle(string bundleName) {
        // Names missing from the manifest return null. Otherwise, direct dependencies not yet
        // cached are loaded first by recursion, so each one brings in its own dependencies before
        // this bundle is read.
        if (!HaveBundle(bundleName))
            return null;
        
        var stopWatch = System.Diagnostics.Stopwatch.StartNew();
        string[] ds = _bundleManifest.GetAllDependencies(bundleName);
        string[] directDeps = _bundleManifest.GetDirectDependencies(bundleName);

        if (directDeps != null) {
            int depLength = directDeps.Length;
            for (int i = 0; i < depLength; i++) {
                string directDep = directDeps[i];
                if (string.IsNullOrEmpty(directDep))
                    continue;

                if (!AssetBundleCache.IsInCache(directDep)) {
                    LoadAssetBundle(directDep);
                }
            }
        }

        // A cached bundle is returned without adding a reference; callers such as
        // LoadAssetImmediately add it themselves.
        var cachedBundle = AssetBundleCache.GetCacheBundle(bundleName);
        if (cachedBundle) {
            stopWatch.Stop();
            return cachedBundle;
        }

        var ab = ResourceFileMgr.LoadAssetBundle(GetBundleFile(bundleName));
        if (ab == null) {
            return null;
        }

        // The cache receives the full list from GetAllDependencies, not only the direct
        // dependencies loaded above.
        AssetBundleCache.AddBundleToCache(ab, bundleName, ds);
        stopWatch.Stop();
        return ab;
    }

    /// <summary>
    /// AssetBundle依赖项准备完毕
    /// </summary>
    /// <param name="loader"></param>
    private void OnAssetBundleDependReady(AssetBundleLoader loader) {
        // Reads the file once every dependency is ready. The bundle is cached before
        // OnLoadComplete, so callbacks and deferred releases find it in AssetBundleCache.
        this.LoadAssetBundleFromFileAsync(loader.BundleName, (ab) => {
            AssetBundleCache.AddBundleToCache(ab, loader.BundleName, loader.Depends);
            loader.OnLoadComplete(ab);
            AssetBundleLoader current;
            // The entry is removed only if it still belongs to this loader, so a loader created
            // for the same name after a Clear is kept.
            if (_assetbundleloadingMap.TryGetValue(loader.BundleName, out current) && current == loader)
                _assetbundleloadingMap.Remove(loader.BundleName);
        });
    }

    /// <summary>
    /// A cached bundle calls onLoadEnd at once. Otherwise a loader already in flight receives the
    /// callback, or onLoading instead when given; else a new loader is registered, and each
    /// uncached dependency is loaded by recursion and reports back through OnDependLoaded.
    /// </summary>
    private bool GetAssetBundleAsync(string bundleName, Action<AssetBundle> onLoadEnd, Action<AssetBundle> onLoading = null) {
        var cachedBundle = AssetBundleCache.GetCacheBundle(bundleName);
        if (cachedBundle != null) {
            if (onLoadEnd != null) {
                onLoadEnd(cachedBundle);
            }

            return true;
        }

        Action<AssetBundle> action = onLoadEnd == null ? ((assetBundle) => {}) : onLoadEnd;

        if (this._assetbundleloadingMap.ContainsKey(bundleName)) {
            if (onLoading == null)
                this._assetbundleloadingMap[bundleName].AddLoadEndAction(action);
            else
                this._assetbundleloadingMap[bundleName].AddLoadEndAction(onLoading);
        }
        else {
            AssetBundleLoader curBundleLoader = new AssetBundleLoader(bundleName, onLoadEnd, this.OnAssetBundleDependReady);

            //优先加载依赖项
            string[] ds = this._bundleManifest.GetAllDependencies(bundleName);
            curBundleLoader.Depends = ds;
            if (ds != null) {
                int depLength = ds.Length;

                // For example, three dependencies with one already cached: the count starts at 3
                // and drops to 2 in the loop. The loader then starts once both remaining loads
                // call OnDependLoaded.
                curBundleLoader.LoadDependAssetBundleCnt = depLength;
                for (int i = 0; i < depLength; i++) {
                    string depend = ds[i];
                    AssetBundleCache.SetLoadingAsset(depend, true);
                    if (string.IsNullOrEmpty(depend))
                        continue;

                    if (!AssetBundleCache.IsInCache(depend)) {
                        GetAssetBundleAsync(depend, (ab) => {
                            curBundleLoader.OnDependLoaded();
                        });
                    }
                    else {
                        curBundleLoader.LoadDependAssetBundleCnt--;
                    }
                }
            }
            
            //加载Bundle
            this._assetbundleloadingMap.Add(bundleName, curBundleLoader);
            curBundleLoader.CheckAllDependLoaded();
        }

        return true;
    }

    /// <summary>
    /// 异步加载AssetBundle
    /// </summary>
    /// <param name="bundleName"></param>
    /// <returns></returns>
    private bool LoadAssetBundleFromFileAsync(string bundleName, Action<AssetBundle> onLoadEnd) {
        string bundleFileName = GetBundleFile(bundleName);
        // Starts the read on the global coroutine runner and returns true before the bundle is
        // available.
        AppBehaviour.StartCorotuneGlobal(LoadBundleAsync(bundleFileName, bundleName, onLoadEnd));
        return true;
    }

    /// <summary>
    /// 异步加载AssetBundle协程
    /// </summary>
    private IEnumerator LoadBundleAsync(string bundleFileName, string bundleName, Action<AssetBundle> onLoadEnd) {
        AssetBundleCreateRequest request = ResourceFileMgr.LoadAssetBundleAsync(bundleFileName);
        yield return request;

        AssetBundle ab = null;
        try {
            ab = request.assetBundle;
        }
        catch (Exception ex) {
            // If reading assetBundle throws, an already loaded bundle with the same name is used.
            // If that also fails, the cache is tried, so onLoadEnd can still receive null.
            Debug.LogWarning(ex.Message);
            var bundleList = AssetBundle.GetAllLoadedAssetBundles();
            foreach (var loadedBundle in bundleList) {
                if (loadedBundle.name == bundleName) {
                    ab = loadedBundle;
                    break;
                }
            }
        }

        if (ab == null) {
            ab = AssetBundleCache.GetCacheBundle(bundleName);
        }
        

        if (onLoadEnd != null) {
            onLoadEnd(ab);
        }
    }

    
    /// <summary>
    /// 异步加载Asset协程
    /// </summary>
    private IEnumerator LoadAssetAsync<T>(AssetBundle bundle, LoadRequest loadRequest) where T : UnityEngine.Object
    {
        // An asset absent from the bundle ends the coroutine with no callback.
        if (!bundle.Contains(loadRequest.AssetName))
        {
            Debug.Log("bundle not contains asset : " + loadRequest.AssetName);
            yield break;
        }

        AssetBundleRequest request = bundle.LoadAssetAsync<T>(loadRequest.AssetName);
        yield return request;
        
        // The pending entry is removed before the callbacks run, so a callback that requests the
        // same asset starts a new request rather than joining this finished one.
        FinishLoadingAsset(loadRequest);

        if (request.asset == null)
        {
            // A null asset releases the request's references through OnLoadFail.
            loadRequest.OnLoadFail();
            yield break;
        }

        loadRequest.OnLoadFinish(request.asset);
    }
    
    #endregion

    #region ----------------------------------------加载管理----------------------------------------
    
    /// <summary>
    /// 判断该Asset是否正在加载
    /// </summary>
    private bool IsLoadingAsset(string filePath) {
        return _assetloadingMap.ContainsKey(filePath);
    }

    /// <summary>
    /// 开始加载Asset
    /// </summary>
    private void BeginLoadingAsset(LoadRequest request) {
        if (request == null)
            return;

        // Dictionary.Add throws ArgumentException if this FilePath is already present.
        _assetloadingMap.Add(request.FilePath, request);
    }

    /// <summary>
    /// 加载Asset完成 
    /// </summary>
    private void FinishLoadingAsset(LoadRequest request) {
        if (request == null)
            return;

        // Also copes with a map that Clear nulled while the load was running.
        if (_assetloadingMap != null && _assetloadingMap.ContainsKey(request.FilePath)) {
            _assetloadingMap.Remove(request.FilePath);
        }
    }
    
    #endregion
}
