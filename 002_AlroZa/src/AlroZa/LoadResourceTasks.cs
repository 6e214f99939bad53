/*
 * Defines the callback sets and task objects for loading asset bundles and the assets inside them.
 * A LoadAssetTask stands for the bundle the caller asked for. On success it adds one reference in
 * AssetBundleCache before calling the caller's success callback, and it reports failure at most
 * once, guarded by Done. A LoadDependencyAssetTask forwards its outcome to its main task and turns
 * any failure into DependencyError prefixed with its own bundle name. A LoadAssetInBundleTask
 * holds an asset name, an already loaded bundle and a serial id from a shared counter, and passes
 * results to a LoadAssetCallbacks.
 */
using System;
using UnityEngine;

namespace AlroZa
{
    /// <summary>
    /// 加载资源失败的原因。
    /// </summary>
    public enum LoadResourceStatus
    {
        NotExist,
        /// <summary>
        /// Reported by LoadDependencyAssetTask whenever a dependency fails, in place of that
        /// dependency's own status.
        /// </summary>
        DependencyError,
        AssetError,
    }

    /// <summary>
    /// 加载资源包回调函数集。
    /// </summary>
    public sealed class LoadAssetBundleCallbacks
    {
        /// <summary>
        /// Any of the three callbacks may be null; the tasks call the success and failure callbacks
        /// with ?. so a null one is skipped.
        /// </summary>
        public LoadAssetBundleCallbacks(Action<AssetBundle, float, object> loadAssetBundleSuccessCallback, Action<string, string, object> loadAssetBundleFailureCallback, Action<string, float, object> loadAssetBundleUpdateCallback)
        {
            LoadAssetBundleSuccessCallback = loadAssetBundleSuccessCallback;
            LoadAssetBundleFailureCallback = loadAssetBundleFailureCallback;
            LoadAssetBundleUpdateCallback = loadAssetBundleUpdateCallback;
        }

        /// <summary>
        /// Receives the loaded bundle, the load cost time and the user data given to the task.
        /// </summary>
        public Action<AssetBundle, float, object> LoadAssetBundleSuccessCallback { get; private set; }

        /// <summary>
        /// Receives the bundle name, a message formatted as "status: error", and the user data.
        /// </summary>
        public Action<string, string, object> LoadAssetBundleFailureCallback { get; private set; }

        public Action<string, float, object> LoadAssetBundleUpdateCallback { get; private set; }
    }

    /// <summary>
    /// 从资源包加载资源的回调函数集。
    /// </summary>
    public sealed class LoadAssetCallbacks
    {
        public LoadAssetCallbacks(Action<UnityEngine.Object, float, object> loadAssetSuccessCallback, Action<string, string, object> loadAssetFailureCallback, Action<string, float, object> loadAssetUpdateCallback)
        {
            LoadAssetSuccessCallback = loadAssetSuccessCallback;
            LoadAssetFailureCallback = loadAssetFailureCallback;
            LoadAssetUpdateCallback = loadAssetUpdateCallback;
        }

        /// <summary>
        /// Receives the loaded asset, the cost time and the task's user data.
        /// </summary>
        public Action<UnityEngine.Object, float, object> LoadAssetSuccessCallback { get; private set; }

        /// <summary>
        /// Receives the asset name, the error message and the task's user data.
        /// </summary>
        public Action<string, string, object> LoadAssetFailureCallback { get; private set; }

        public Action<string, float, object> LoadAssetUpdateCallback { get; private set; }
    }

    /// <summary>
    /// Load 的回调数据：要从包里加载的资源名和回调。
    /// </summary>
    public class LoadResourceInfo
    {
        public string PrefabName;
        public Action<UnityEngine.Object> OnLoadEnd;

        public LoadResourceInfo(string fileName, string bundleName, Action<UnityEngine.Object> onLoadEnd)
        {
            OnLoadEnd = onLoadEnd;
            // Keeps only the bare file name, so "ui/Main.prefab" becomes "Main".
            PrefabName = System.IO.Path.GetFileNameWithoutExtension(fileName);
        }
    }

    /// <summary>
    /// 放进加载事件队列、在主线程 Update 中执行的回调。
    /// </summary>
    public sealed class LoadResourceEvent
    {
        private readonly Action m_Action;

        public LoadResourceEvent(Action action)
        {
            m_Action = action;
        }

        /// <summary>
        /// Runs the wrapped action directly, so any exception it throws reaches whoever calls
        /// Invoke.
        /// </summary>
        public void Invoke()
        {
            m_Action();
        }
    }

    /// <summary>
    /// 主资源包任务：资源包和全部依赖包就绪后回调，并为调用者记一次引用。
    /// </summary>
    public sealed class LoadAssetTask : LoadResourceTaskBase
    {
        private readonly LoadAssetBundleCallbacks m_Callbacks;
        private readonly object m_UserData;

        public LoadAssetTask(string assetBundleName, string[] dependencyAssetNames, LoadAssetBundleCallbacks callbacks, object userData)
            : base(assetBundleName, dependencyAssetNames)
        {
            m_Callbacks = callbacks;
            m_UserData = userData;
        }

        public override void OnLoadAssetSuccess(LoadResourceAgent agent, AssetBundle assetBundle, float costTime)
        {
            // The reference is counted before the callback runs, so the callback already sees the
            // bundle as held, and each success adds exactly one reference.
            AssetBundleCache.AddBundleRefCnt(AssetBundleName, 1);
            m_Callbacks.LoadAssetBundleSuccessCallback?.Invoke(assetBundle, costTime, m_UserData);
        }

        public override void OnLoadAssetFailure(LoadResourceAgent agent, LoadResourceStatus status, string errorMessage)
        {
            // Several dependencies can fail and each forwards here, so this check lets the
            // caller's failure callback fire only once.
            if (Done)
            {
                return;
            }
            Done = true;
            m_Callbacks.LoadAssetBundleFailureCallback?.Invoke(AssetBundleName, status + ": " + errorMessage, m_UserData);
        }
    }

    /// <summary>
    /// 依赖资源包任务：加载好的包交给主任务。
    /// </summary>
    public sealed class LoadDependencyAssetTask : LoadResourceTaskBase
    {
        private readonly LoadResourceTaskBase m_MainTask;

        public LoadDependencyAssetTask(string assetBundleName, string[] dependencyAssetNames, LoadResourceTaskBase mainTask)
            : base(assetBundleName, dependencyAssetNames)
        {
            m_MainTask = mainTask;
        }

        public override void OnLoadAssetSuccess(LoadResourceAgent agent, AssetBundle assetBundle, float costTime)
        {
            // Passes its own bundle name so the main task can tell which dependency has arrived.
            m_MainTask.OnLoadDependencyAsset(agent, AssetBundleName, assetBundle, costTime);
        }

        public override void OnLoadAssetFailure(LoadResourceAgent agent, LoadResourceStatus status, string errorMessage)
        {
            // Drops the dependency's own status. When the main task is a LoadAssetTask, the caller
            // gets a message such as "DependencyError: common_ui timeout".
            m_MainTask.OnLoadAssetFailure(agent, LoadResourceStatus.DependencyError, AssetBundleName + " " + errorMessage);
        }
    }

    /// <summary>
    /// 从已加载的资源包中加载一个资源的任务。
    /// </summary>
    public sealed class LoadAssetInBundleTask : ITask
    {
        /// <summary>
        /// Shared by all instances, so the first task created gets id 1 and each later task gets
        /// the next number.
        /// </summary>
        private static int s_Serial = 0;

        private readonly LoadAssetCallbacks m_Callbacks;
        private readonly object m_UserData;

        public LoadAssetInBundleTask(string assetName, AssetBundle assetBundle, LoadAssetCallbacks callbacks, object userData)
        {
            SerialId = ++s_Serial;
            AssetName = assetName;
            AssetBundle = assetBundle;
            m_Callbacks = callbacks;
            m_UserData = userData;
        }

        public int SerialId { get; private set; }

        public int Priority
        {
            // A constant 0, so in TaskPool.AddTask these tasks keep the order in which they were
            // added.
            get { return 0; }
        }

        /// <summary>
        /// Set from outside. TaskPool drops a waiting task that has Done set and frees its agent
        /// once Done turns true.
        /// </summary>
        public bool Done { get; set; }

        public string AssetName { get; private set; }

        public AssetBundle AssetBundle { get; private set; }

        public void OnLoadAssetSuccess(UnityEngine.Object asset, float costTime)
        {
            m_Callbacks.LoadAssetSuccessCallback?.Invoke(asset, costTime, m_UserData);
        }

        public void OnLoadAssetFailure(string errorMessage)
        {
            m_Callbacks.LoadAssetFailureCallback?.Invoke(AssetName, errorMessage, m_UserData);
        }
    }
}
