/*
 * Schedules asynchronous asset-bundle loads on two task pools and routes their results to caller
 * callbacks. Each public load method asks the manifest for the bundle's dependencies, queues one
 * dependency task per name that points at the main task, and then queues the main task with a
 * shared callbacks set and a per-request user-data object. A bundle success callback hands back
 * the bundle name, loads a sprite from the bundle, or queues a second task on the asset pool that
 * loads a named asset; that task's callback then passes the object or its name to the caller.
 * Update ticks both pools every frame and drains a capped number of queued load events.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AlroZa
    {
        /// <summary>
        /// User data for LoadSprite. The sprite name is the file name without folder and extension;
        /// for example, "ui/icons/coin.png" gives "coin", which LoadSpriteSuccessCallback then
        /// looks up in the bundle.
        /// </summary>
        public class LoadSpriteInfo
        {
            public string PrefabName;
            public string BundleName;
            public System.Action<Sprite> OnLoadEnd;

            public LoadSpriteInfo(string fileName, string bundleName, System.Action<Sprite> onLoadEnd)
            {
                this.OnLoadEnd = onLoadEnd;
                this.BundleName = bundleName;
                PrefabName = System.IO.Path.GetFileNameWithoutExtension(fileName);
            }
        }

        /// <summary>
        /// User data for an asset load whose caller wants only the loaded asset's name.
        /// PreLoadAssetSuccessCallback builds it, and LoadAssetSuccessCallback recognises it by
        /// type.
        /// </summary>
        public class LoadAssetInfo
        {
            public System.Action<string> OnLoadEnd;
            public string PrefabName;
            public string BundleName;
            public LoadAssetInfo(string fileName, string bundleName, System.Action<string> onLoadEnd)
            {
                this.OnLoadEnd = onLoadEnd;
                this.BundleName = bundleName;
                PrefabName = System.IO.Path.GetFileNameWithoutExtension(fileName);
         }
        }
    /// <summary>
    /// 预加载的信息用于回调
    /// </summary>
    public class PreloadResourceInfo
    {
        public string PrefabName;
        public string BundleName;
        public System.Action<string> OnLoadEnd;
        /// <summary>
        /// PreloadAssetBundle passes the bundle name as fileName, so PrefabName is that name with
        /// any extension removed. PreloadAsset passes the prefab name instead.
        /// </summary>
        public PreloadResourceInfo(string fileName, string bundleName, System.Action<string> onLoadEnd)
        {
            OnLoadEnd = onLoadEnd;
            BundleName = bundleName;
            PrefabName = System.IO.Path.GetFileNameWithoutExtension(fileName);
        }
    }
    [DisallowMultipleComponent]
    public class ResourceLoadComponent : LQComponent
    {
        /// <summary>
        /// Main pool. It runs both the main bundle tasks and the dependency tasks queued for them.
        /// </summary>
        private TaskPool<LoadResourceTaskBase> m_TaskPool;
        /// <summary>
        /// Second stage. It loads a named asset out of a bundle that is already loaded.
        /// </summary>
        private TaskPool<LoadAssetInBundleTask> m_LoadAssetTaskPool;
        /// <summary>
        /// Events queued through AddLoadEvent. The queue is guarded by a lock on itself and drained
        /// in Update.
        /// </summary>
        private Queue<LoadResourceEvent> m_LoadEvents;

        /// <summary>
        /// Awake builds each callbacks set once, and every request of that kind shares it. The data
        /// for each request travels in userData.
        /// </summary>
        private LoadAssetBundleCallbacks m_LoadAssetBundleCallbacks;
        private LoadAssetBundleCallbacks m_LoadSpriteCallbacks;

        private LoadAssetBundleCallbacks m_PreloadAssetBundleCallback;
        private LoadAssetBundleCallbacks m_PreloadAssetCallback;

        private LoadAssetCallbacks m_LoadAssetCallbacks;

        /// <summary>
        /// Number of LoadResourceAgent instances that Awake adds to the main pool. It can be set in
        /// the Inspector.
        /// </summary>
        [SerializeField]
        private int m_LoadResourceAgentCount = 20;

        /// <summary>
        /// Upper bound on the number of queued load events invoked in one Update. The rest wait for
        /// later frames.
        /// </summary>
        [SerializeField]
        private int m_LoadEventCount = 20;

        /// <summary>
        /// 获取加载资源代理总数。
        /// </summary>
        public int LoadResourceAgentCount
        {
            get
            {
                return m_LoadResourceAgentCount;
            }

        }

        /// <summary>
        /// 获取每帧处理的加载事件数。
        /// </summary>
        public int LoadEventCount
        {
            get
            {
                return m_LoadEventCount;
            }

        }

        protected override void Awake()
        {
            base.Awake();

            m_TaskPool = new TaskPool<LoadResourceTaskBase>();
            m_LoadAssetTaskPool = new TaskPool<LoadAssetInBundleTask>();

            // The agent count is read from the instance that GameEntry returns for this type, not
            // from this object's field directly.
            ResourceLoadComponent loadComponent = (ResourceLoadComponent)GameEntry.GetComponent(typeof(ResourceLoadComponent));

            for (int i = 0; i < loadComponent.LoadResourceAgentCount; i++)
            {
                m_TaskPool.AddAgent(new LoadResourceAgent());
            }

            // The asset pool always gets 10 agents, whatever the serialized counts are.
            for (int i = 0; i < 10; i++)
            {
                m_LoadAssetTaskPool.AddAgent(new LoadAssetInBundleAgent());
            }

            m_LoadEvents = new Queue<LoadResourceEvent>();

            m_LoadAssetBundleCallbacks = new LoadAssetBundleCallbacks(LoadAssetBundleSuccessCallback, LoadAssetBundleFailedCallback, LoadAssetBundleUpdateCallback);
            m_LoadSpriteCallbacks = new LoadAssetBundleCallbacks(LoadSpriteSuccessCallback, LoadSpriteFailedCallback, LoadSpriteUpdateCallback);

            m_PreloadAssetBundleCallback = new LoadAssetBundleCallbacks(PreLoadAssetBundleSuccessCallback, PreLoadAssetBundleFailedCallback, PreLoadAssetBundleUpdateCallback);
            m_PreloadAssetCallback = new LoadAssetBundleCallbacks(PreLoadAssetSuccessCallback, PreLoadAssetFailedCallback, PreLoadAssetUpdateCallback);

            m_LoadAssetCallbacks = new LoadAssetCallbacks(LoadAssetSuccessCallback, LoadAssetFailedCallback, LoadAssetUpdateCallback);
        }

        private void Start()
        {
        }

        private void Update()
        {
            m_TaskPool?.Update(Time.deltaTime, Time.unscaledDeltaTime);
            m_LoadAssetTaskPool?.Update(Time.deltaTime, Time.unscaledDeltaTime);

            if (m_LoadEvents != null)
            {
                lock (m_LoadEvents)
                {
                    int handledCount = 0;
                    while (m_LoadEvents.Count > 0)
                    {
                        // The pre-increment makes the cap inclusive. With m_LoadEventCount = 20
                        // and 25 events queued, events 1 to 20 run, the 21st check breaks, and 5
                        // remain for the next frame. A cap of 0 runs none.
                        if (++handledCount > m_LoadEventCount)
                        {
                            break;
                        }
                        // Events run while the lock is held. An event that calls AddLoadEvent on
                        // this same thread re-enters the lock, and its item can be drained in the
                        // same loop, still within the cap.
                        m_LoadEvents.Dequeue().Invoke();
                    }
                }
            }
        }

        public override void ShutDown()
        {
            m_TaskPool?.Shutdown();
            m_LoadAssetTaskPool?.Shutdown();
        }

        /// <summary>
        /// Follows the same dependency-then-main sequence as the other load methods, but uses the
        /// caller's own callbacks and user data. Results therefore go straight to the caller rather
        /// than through this component's handlers.
        /// </summary>
        public void LoadEntity(string bundleName, string prefabName, LoadAssetBundleCallbacks loadAssetBundleCallbacks, object userData = null)
        {
            // GetAllDependencies lists every bundle this one depends on, directly or indirectly,
            // so no further lookup is done per dependency.
            string[] allDependencies = AppMgr.ResourceMgr.AssetBundleManifest().GetAllDependencies(bundleName);

            LoadAssetTask mainTask = new LoadAssetTask(bundleName, allDependencies, loadAssetBundleCallbacks, userData);
            if (allDependencies != null)
            {
                // Each dependency gets its own task that references mainTask, and it is queued
                // ahead of the main task.
                foreach (var dependencyName in allDependencies)
                {
                    if (LoadDependencyAssetBundle(dependencyName, mainTask) == false)
                    {//如果依赖加载失败则返回
                        return;
                    }
                }
            }
            // The main task is queued last, after all of its dependency tasks.
            m_TaskPool.AddTask(mainTask);
        }

        /// <summary>
        /// Result path: when the bundle loads, LoadAssetBundleSuccessCallback queues an asset-pool
        /// task for PrefabName, and that task's success hands the loaded Object to onLoadEnd.
        /// </summary>
        public void Load(string fileName, string bundleName, System.Action<Object> onLoadEnd)
        {
            string[] allDependencies = AppMgr.ResourceMgr.AssetBundleManifest().GetAllDependencies(bundleName);

            LoadAssetTask mainTask = new LoadAssetTask(bundleName, allDependencies, m_LoadAssetBundleCallbacks, new LoadResourceInfo(fileName, bundleName, onLoadEnd));
            if (allDependencies != null)
            {
                foreach (var dependencyName in allDependencies)
                {
                    if (LoadDependencyAssetBundle(dependencyName, mainTask) == false)
                    {//如果依赖加载失败则返回
                        return;
                    }
                }
            }
            m_TaskPool.AddTask(mainTask);
        }

        /// <summary>
        /// Sprite path: once the bundle loads, LoadSpriteSuccessCallback loads a Sprite named after
        /// the file. onLoadEnd is called only if such a sprite is found.
        /// </summary>
        public void LoadSprite(string fileName, string bundleName, System.Action<Sprite> onLoadEnd)
        {
            string[] allDependencies = AppMgr.ResourceMgr.AssetBundleManifest().GetAllDependencies(bundleName);
            LoadAssetTask mainTask = new LoadAssetTask(bundleName, allDependencies, m_LoadSpriteCallbacks, new LoadSpriteInfo(fileName, bundleName, onLoadEnd));
            if (allDependencies != null)
            {
                foreach (var dependencyName in allDependencies)
                {
                    if (LoadDependencyAssetBundle(dependencyName, mainTask) == false)
                    {//如果依赖加载失败则返回
                        return;
                    }
                }
            }
            m_TaskPool.AddTask(mainTask);
        }

        /// <summary>
        /// 预加载AssetBundle
        /// </summary>
        /// <param name="bundleName"></param>
        public void PreloadAssetBundle(string bundleName, System.Action<string> onLoadEnd)
        {
            // Preloading only loads the bundle. PreLoadAssetBundleSuccessCallback reports back
            // just the bundle name and loads no asset.
            string[] allDependencies = AppMgr.ResourceMgr.AssetBundleManifest().GetAllDependencies(bundleName);
            LoadAssetTask mainTask = new LoadAssetTask(bundleName, allDependencies, m_PreloadAssetBundleCallback, new PreloadResourceInfo(bundleName, bundleName, onLoadEnd));
            if (allDependencies != null)
            {
                foreach (var dependencyName in allDependencies)
                {
                    if (LoadDependencyAssetBundle(dependencyName, mainTask) == false)
                    {//如果依赖加载失败则返回
                        return;
                    }
                }
            }
            m_TaskPool.AddTask(mainTask);
        }

        /// <summary>
        /// Works in two stages. First the bundle loads, then PreLoadAssetSuccessCallback queues an
        /// asset load for prefabName. At the end, onLoadEnd receives the loaded asset's name, not
        /// the object.
        /// </summary>
        public void PreloadAsset(string bundleName, string prefabName, System.Action<string> onLoadEnd)
        {
            string[] allDependencies = AppMgr.ResourceMgr.AssetBundleManifest().GetAllDependencies(bundleName);
            LoadAssetTask mainTask = new LoadAssetTask(bundleName, allDependencies, m_PreloadAssetCallback, new PreloadResourceInfo(prefabName, bundleName, onLoadEnd));
            if (allDependencies != null)
            {
                foreach (var dependencyName in allDependencies)
                {
                    if (LoadDependencyAssetBundle(dependencyName, mainTask) == false)
                    {//如果依赖加载失败则返回
                        return;
                    }
                }
            }
            m_TaskPool.AddTask(mainTask);
        }

        /// <summary>
        /// Synchronous load keyed by a file path. The bundle name comes from
        /// PathUtils.PathToBundleName. The asset name, for example "coin" from "ui/coin.prefab", is
        /// used only to reject paths with no file name, which return null.
        /// </summary>
        public AssetBundle LoadAssetBundleSync(string fileName)
        {
            string bundleName = PathUtils.PathToBundleName(fileName);
            string assetName = "";
            try
            {
                assetName = System.IO.Path.GetFileNameWithoutExtension(fileName);
            }
            catch (System.Exception ex)
            {
                Debug.LogError("GetFileNameWithoutExtension error: " + ex.Message);
            }
            if (string.IsNullOrEmpty(assetName))
            {
                return null;
            }
            return LoadAssetBundleSync(bundleName, assetName);
        }

        /// <summary>
        /// Loads the whole bundle through the resource manager by assetBundleName alone. assetName
        /// plays no part in the load.
        /// </summary>
        public AssetBundle LoadAssetBundleSync(string assetBundleName, string assetName)
        {
            return AppMgr.ResourceMgr.LoadAssetBundle( assetBundleName);
        }

        /// <summary>
        /// Dependency tasks carry an empty dependency list, because the manifest query in the
        /// caller already returned the full transitive set. mainTask lets the dependency task
        /// report back to its owner. Queuing cannot fail here, so the method returns true.
        /// </summary>
        private bool LoadDependencyAssetBundle(string assetBundleName, LoadResourceTaskBase mainTask)
        {
            LoadDependencyAssetTask dependencyTask = new LoadDependencyAssetTask(assetBundleName, new string[] { }, mainTask);
            m_TaskPool.AddTask(dependencyTask);
            return true;
        }

        #region Sprite LoadCallback
        private void LoadSpriteSuccessCallback(AssetBundle assetBundleObject, float costTime, object userData)
        {
            // User data of any other type is ignored, so this handler serves only LoadSprite
            // requests.
            LoadSpriteInfo loadInfo = userData as LoadSpriteInfo;
            if (loadInfo == null)
            {
                return;
            }

            Sprite sprite = assetBundleObject.LoadAsset<Sprite>(loadInfo.PrefabName);

            // When the bundle holds no sprite of that name, onLoadEnd is never called.
            if (sprite != null)
            {
                loadInfo.OnLoadEnd(sprite);
            }
        }

        private void LoadSpriteFailedCallback(string assetBundleName, string errorMessage, object userData)
        {
        }

        private void LoadSpriteUpdateCallback(string assetBundleName, float progress, object userData)
        {
        }
        #endregion

        #region 通用 LoadCallback
        private void LoadAssetBundleSuccessCallback(AssetBundle assetBundleObject, float costTime, object userData)
        {
            // Only LoadResourceInfo requests continue. The same userData object is passed on to
            // the asset task, so LoadAssetSuccessCallback can still reach the caller's callback.
            LoadResourceInfo loadInfo = userData as LoadResourceInfo;
            if (loadInfo == null)
            {
                return;
            }

            LoadAssetInBundleTask loadAssetTask = new LoadAssetInBundleTask(loadInfo.PrefabName, assetBundleObject, m_LoadAssetCallbacks, userData);
            m_LoadAssetTaskPool.AddTask(loadAssetTask);
        }

        private void LoadAssetBundleFailedCallback(string assetBundleName, string errorMessage, object userData)
        {
            Debug.LogError(assetBundleName + " load failed , reason : " + errorMessage);
        }

        private void LoadAssetBundleUpdateCallback(string assetBundleName, float progress, object userData)
        {
        }

        /// <summary>
        /// Dispatches on the user-data type. LoadResourceInfo callers get the Object, LoadAssetInfo
        /// callers (from PreloadAsset) get its name, and other types get nothing.
        /// </summary>
        private void LoadAssetSuccessCallback(Object assetObject, float costTime, object userData)
        {
            LoadResourceInfo loadInfo = userData as LoadResourceInfo;
            if (loadInfo != null)
            {
                loadInfo.OnLoadEnd(assetObject);
                return;
            }
            LoadAssetInfo loadAssetInfo = userData as LoadAssetInfo;
            if (loadAssetInfo != null)
            {
                loadAssetInfo.OnLoadEnd(assetObject.name);
                return;
            }
        }

        private void LoadAssetFailedCallback(string assetName, string errorMessage, object userData)
        {
            Debug.LogError("LoadAssetFailed, assetName is " + assetName + " , reason : " + errorMessage);
        }

        private void LoadAssetUpdateCallback(string assetName, float progress, object userData)
        {
        }
        #endregion

        #region 预加载

        /// <summary>
        /// Reports completion by bundle name only. The loaded bundle itself is not passed on.
        /// </summary>
        private void PreLoadAssetBundleSuccessCallback(AssetBundle assetBundleObject, float costTime, object userData)
        {
            PreloadResourceInfo loadInfo = userData as PreloadResourceInfo;
            if (loadInfo == null)
            {
                return;
            }
            loadInfo.OnLoadEnd(loadInfo.BundleName);
        }

        private void PreLoadAssetBundleFailedCallback(string assetBundleName, string errorMessage, object userData)
        {
        }

        private void PreLoadAssetBundleUpdateCallback(string assetBundleName, float progress, object userData)
        {
        }

        private void PreLoadAssetSuccessCallback(AssetBundle assetBundleObject, float costTime, object userData)
        {
            PreloadResourceInfo loadInfo = userData as PreloadResourceInfo;
            if (loadInfo == null)
            {
                return;
            }
            // Wraps the preload data in a LoadAssetInfo, so LoadAssetSuccessCallback takes its
            // name-only branch and calls the preload's onLoadEnd.
            LoadAssetInBundleTask loadAssetTask = new LoadAssetInBundleTask(loadInfo.PrefabName, assetBundleObject, m_LoadAssetCallbacks, new LoadAssetInfo(loadInfo.PrefabName, loadInfo.BundleName, loadInfo.OnLoadEnd));
            m_LoadAssetTaskPool.AddTask(loadAssetTask);
        }

        private void PreLoadAssetFailedCallback(string assetBundleName, string errorMessage, object userData)
        {
            Debug.LogError("PreLoadAssetFailedCallback : " + assetBundleName);
        }

        private void PreLoadAssetUpdateCallback(string assetBundleName, float progress, object userData)
        {
        }

        #endregion

        /// <summary>
        /// Can be called from any thread. It takes the same lock that Update holds while it drains
        /// the queue.
        /// </summary>
        public void AddLoadEvent(LoadResourceEvent loaderEvent)
        {
            lock (m_LoadEvents)
            {
                m_LoadEvents.Enqueue(loaderEvent);
            }
        }
    }
}
