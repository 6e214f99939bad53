/*
 * Holds two task agents for resource loading, each driven by Start and then repeated Update calls
 * until it sets the task's Done flag. LoadResourceAgent gets a task's asset bundle from
 * AssetBundleCache, or opens its file asynchronously and then caches it with its dependency list,
 * and reports success only once the task holds all its dependency bundles. LoadAssetInBundleAgent
 * loads one named asset from a bundle that is already loaded. Reset drops the task and pending
 * request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AlroZa
{
    /// <summary>
    /// 加载资源包的代理：包已在缓存中则直接使用，否则从文件异步打开并放入缓存；
    /// 主任务要等到它的全部依赖包都到齐才算成功。
    /// </summary>
    public sealed class LoadResourceAgent : ITaskAgent<LoadResourceTaskBase>
    {
        // 正在从文件打开的包：同名的任务等它打开后从缓存取。
        private static readonly HashSet<string> s_LoadingBundles = new HashSet<string>();

        private LoadResourceTaskBase m_Task;
        private AssetBundleCreateRequest m_Request;
        private AssetBundle m_AssetBundle;

        public LoadResourceTaskBase Task
        {
            get { return m_Task; }
        }

        /// <summary>
        /// Returns false without taking the task while another agent is opening the same bundle;
        /// after a failure it returns true with the task already marked Done.
        /// </summary>
        public bool Start(LoadResourceTaskBase task)
        {
            string bundleName = task.AssetBundleName;
            if (s_LoadingBundles.Contains(bundleName))
            {
                return false;
            }

            m_Task = task;
            task.StartTime = DateTime.Now;
            m_AssetBundle = AssetBundleCache.GetCacheBundle(bundleName);
            if (m_AssetBundle == null)
            {
                m_Request = ResourceFileMgr.LoadAssetBundleAsync(AppMgr.ResourceMgr.GetBundleFile(bundleName));
                if (m_Request == null)
                {
                    Fail(LoadResourceStatus.NotExist, "can not open asset bundle " + bundleName);
                    return true;
                }
                s_LoadingBundles.Add(bundleName);
            }
            // Runs one Update at once, so a cached bundle whose dependencies are already there
            // completes inside Start.
            Update(0f, 0f);
            return true;
        }

        public void Update(float elapseSeconds, float realElapseSeconds)
        {
            string bundleName = m_Task.AssetBundleName;
            if (m_AssetBundle == null)
            {
                if (!m_Request.isDone)
                {
                    return;
                }

                // The bundle name leaves the loading set as soon as the request finishes, whether
                // or not it gave a bundle.
                s_LoadingBundles.Remove(bundleName);
                m_AssetBundle = m_Request.assetBundle;
                m_Request = null;
                // When the request gives no bundle, the cache is tried, then the bundles already
                // loaded, matched by name.
                if (m_AssetBundle == null)
                {
                    m_AssetBundle = AssetBundleCache.GetCacheBundle(bundleName);
                }
                if (m_AssetBundle == null)
                {
                    // 同名包已由 AssetBundleMgr 打开，但还未放入缓存
                    foreach (AssetBundle loaded in AssetBundle.GetAllLoadedAssetBundles())
                    {
                        if (loaded.name == bundleName)
                        {
                            m_AssetBundle = loaded;
                        }
                    }
                }
                if (m_AssetBundle == null)
                {
                    Fail(LoadResourceStatus.NotExist, "can not load asset bundle " + bundleName);
                    return;
                }
                // Caches the bundle with every dependency listed for it in the manifest.
                AssetBundleCache.AddBundleToCache(m_AssetBundle, bundleName, AppMgr.ResourceMgr.AssetBundleManifest().GetAllDependencies(bundleName));
            }

            string[] dependencyAssetNames = m_Task.GetDependencyAssetNames();
            // Waits while the task holds fewer dependency bundles than dependency asset names:
            // with 3 names and 2 bundles it returns and checks again on the next Update; with no
            // name list it succeeds at once.
            if (dependencyAssetNames != null && m_Task.GetDependencyAssetBundles().Count < dependencyAssetNames.Length)
            {
                return;
            }

            m_Task.OnLoadAssetSuccess(this, m_AssetBundle, (float)(DateTime.Now - m_Task.StartTime).TotalSeconds);
            m_Task.Done = true;
        }

        public void Reset()
        {
            // Clears the loading mark only while a request is still pending, so another agent can
            // then open that bundle.
            if (m_Request != null)
            {
                s_LoadingBundles.Remove(m_Task.AssetBundleName);
            }
            m_Task = null;
            m_Request = null;
            m_AssetBundle = null;
        }

        public void Shutdown()
        {
            Reset();
        }

        /// <summary>
        /// Reports the failure to the task and ends it in one step.
        /// </summary>
        private void Fail(LoadResourceStatus status, string errorMessage)
        {
            m_Task.OnLoadAssetFailure(this, status, errorMessage);
            m_Task.Done = true;
        }
    }

    /// <summary>
    /// 从已加载的资源包中异步加载一个资源的代理。
    /// </summary>
    public sealed class LoadAssetInBundleAgent : ITaskAgent<LoadAssetInBundleTask>
    {
        private LoadAssetInBundleTask m_Task;
        private AssetBundleRequest m_Request;
        private DateTime m_StartTime;

        public LoadAssetInBundleTask Task
        {
            get { return m_Task; }
        }

        public bool Start(LoadAssetInBundleTask task)
        {
            m_Task = task;
            m_StartTime = DateTime.Now;
            // Update runs right after this, so a request that is already finished completes within
            // Start.
            m_Request = task.AssetBundle.LoadAssetAsync<UnityEngine.Object>(task.AssetName);
            Update(0f, 0f);
            return true;
        }

        public void Update(float elapseSeconds, float realElapseSeconds)
        {
            if (!m_Request.isDone)
            {
                return;
            }

            UnityEngine.Object asset = m_Request.asset;
            // A null asset means no object of that name was found in the bundle, and the task gets
            // a failure naming the asset and bundle.
            if (asset != null)
            {
                m_Task.OnLoadAssetSuccess(asset, (float)(DateTime.Now - m_StartTime).TotalSeconds);
            }
            else
            {
                m_Task.OnLoadAssetFailure("can not load asset " + m_Task.AssetName + " from " + m_Task.AssetBundle.name);
            }
            // Done is set after success and after failure alike.
            m_Task.Done = true;
        }

        public void Reset()
        {
            m_Task = null;
            m_Request = null;
        }

        public void Shutdown()
        {
            Reset();
        }
    }
}
