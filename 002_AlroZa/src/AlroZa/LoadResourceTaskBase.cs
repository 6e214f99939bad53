/*
 * Base type for asset-bundle load tasks run by a task pool. It carries the bundle name, the names
 * of the dependencies to load and a serial number taken at construction, and it collects
 * dependency bundles as they arrive. Agents report back through the three virtual hooks.
 * Subclasses override them to react to the main bundle's success or failure, while the default
 * dependency hook records each loaded dependency bundle once.
 */
using System.Collections.Generic;
using UnityEngine;

namespace AlroZa
{
    public abstract class LoadResourceTaskBase : ITask
    {
        /// <summary>
        /// Shared by all instances and incremented in each constructor, so the first task gets
        /// serial 0, the next 1, and so on.
        /// </summary>
        private static int s_Serial = 0;

        private readonly int m_SerialId;
        private readonly int m_Priority;
        private bool m_Done;
        private System.DateTime m_StartTime;
        private readonly string m_AssetBundleName;
        private readonly string[] m_DependencyAssetNames;
        /// <summary>
        /// Filled by OnLoadDependencyAsset. GetDependencyAssetBundles returns this same list, so
        /// callers also see bundles added later.
        /// </summary>
        private readonly List<AssetBundle> m_DependencyAssetsBundles;

        public LoadResourceTaskBase(string assetBundleName, string[] dependencyAssetNames)
        {
            m_SerialId = s_Serial++;
            m_AssetBundleName = assetBundleName;
            m_DependencyAssetNames = dependencyAssetNames;
            m_DependencyAssetsBundles = new List<AssetBundle>();
        }

        public int SerialId
        {
            get
            {
                return m_SerialId;
            }
        }

        public int Priority
        {
            get { return m_Priority; }
        }

        /// <summary>
        /// 完成状态
        /// </summary>
        public bool Done
        {
            get { return m_Done; }
            set { m_Done = value; }
        }

        public string AssetBundleName
        {
            get
            {
                return m_AssetBundleName;
            }
        }

        public System.DateTime StartTime
        {
            get
            {
                return m_StartTime;
            }
            set
            {
                m_StartTime = value;
            }
        }

        public string[] GetDependencyAssetNames()
        {
            return m_DependencyAssetNames;
        }

        public List<AssetBundle> GetDependencyAssetBundles()
        {
            return m_DependencyAssetsBundles;

        }

        public virtual void OnLoadAssetSuccess(LoadResourceAgent agent, AssetBundle assetBundle, float costTime)
        {

        }

        /// <summary>
        /// The default failure handling only logs the message and does not look at status.
        /// </summary>
        public virtual void OnLoadAssetFailure(LoadResourceAgent agent, LoadResourceStatus status, string errorMessage)
        {
            Debug.LogError("OnLoadAssetFailure : " + errorMessage);
        }

        public virtual void OnLoadDependencyAsset(LoadResourceAgent agent, string dependencyAssetName, AssetBundle dependencyAssetBundle, float costTime)
        {
            // Skips a bundle that is already collected, so a dependency reported twice appears
            // only once in the list.
            if (m_DependencyAssetsBundles.Contains(dependencyAssetBundle))
            {
                return;
            }
            m_DependencyAssetsBundles.Add(dependencyAssetBundle);
        }
    }
}
