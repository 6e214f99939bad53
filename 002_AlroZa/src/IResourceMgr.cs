/*
 * Contract for loading assets by path, either asynchronously with an end callback or immediately,
 * plus bundle and manifest access and unloading that takes a reference count.
 */
using System;
using UnityEngine;

/// <summary>
/// 资源管理器接口（AssetBundleMgr 与 LocalResMgr）
/// </summary>
public interface IResourceMgr
{
    bool Init();

    void Clear();

    AssetBundleManifest AssetBundleManifest();

    AssetBundle LoadAssetBundle(string bundleName);

    string GetBundleFile(string bundleName);

    bool LoadAsset(string filePath, Action<UnityEngine.Object> onLoadEnd);

    UnityEngine.Object LoadAssetImmediately(string filePath);

    void UnloadAsset(string filePath, int refCnt);
}
