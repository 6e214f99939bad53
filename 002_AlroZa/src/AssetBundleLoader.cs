/*
 * Tracks one asynchronous AssetBundle load. A counter of dependency bundles still pending is
 * decremented as each one finishes, and once it reaches zero or below, the depend-ready callback
 * fires so the owner can start reading this bundle itself. When that read ends, OnLoadComplete
 * runs every queued load-end callback with the bundle. It then runs the reference-release
 * callbacks with the bundle name and unsubscribes them.
 */
using System;
using UnityEngine;

    public class AssetBundleLoader
    {
        public string BundleName { get; private set; }

        /// <summary>
        /// Set by the owner to the total dependency count. Dependencies already cached are
        /// subtracted before waiting, so the count can reach zero without any OnDependLoaded call.
        /// </summary>
        public int LoadDependAssetBundleCnt { get; set; }

        public string[] Depends { get; set; }

        private Action<AssetBundle> _onLoadEndAction;

        private Action<AssetBundleLoader> _onDependReadyAction;

        /// <summary>
        /// Reference releases requested while the bundle was still loading. They run after the
        /// load-end callbacks have added their references.
        /// </summary>
        private Action<string> _onLoadEndToRemoveRefAction;

        public AssetBundleLoader(string bundleName, Action<AssetBundle> onLoadEnd, Action<AssetBundleLoader> onDependReady)
        {
            this.BundleName = bundleName;
            this._onLoadEndAction = onLoadEnd;
            this._onDependReadyAction = onDependReady;
            LoadDependAssetBundleCnt = 0;
        }

        public void AddLoadEndAction(Action<AssetBundle> onLoadEnd)
        {
            this._onLoadEndAction += onLoadEnd;
        }

        public void AddLoadEndToRemoveRefAction(Action<string> onLoadEnd)
        {
            this._onLoadEndToRemoveRefAction += onLoadEnd;
        }

        /// <summary>
        /// AssetBundle依赖资源加载完成
        /// </summary>
        public void OnDependLoaded()
        {
            LoadDependAssetBundleCnt--;
            CheckAllDependLoaded();
        }

        public void CheckAllDependLoaded()
        {
            // Uses <= rather than ==, so readiness still fires when the count drops below zero.
            if (LoadDependAssetBundleCnt <= 0)
            {
                if (_onDependReadyAction != null)
                {
                    _onDependReadyAction(this);
                }
            }
        }

        /// <summary>
        /// AssetBundle加载完成
        /// </summary>
        /// <param name="bundle"></param>
        public void OnLoadComplete(AssetBundle bundle)
        {
            if (this._onLoadEndAction != null)
            {
                this._onLoadEndAction(bundle);
            }
            
            if (this._onLoadEndToRemoveRefAction != null)
            {
                this._onLoadEndToRemoveRefAction(this.BundleName);
                // Removes every delegate that was just invoked, leaving the list empty so a later
                // OnLoadComplete does not release the same references a second time.
                Delegate[] actions = this._onLoadEndToRemoveRefAction.GetInvocationList();
                foreach (var action in actions)
                {
                    this._onLoadEndToRemoveRefAction -= action as Action<string>;
                }
            }
        }
    }
