using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using AlroZa;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Networking;
using AlroZa.Utility;

/// <summary>
/// 资源模块管理器， 本地加载
/// </summary>
public class LocalResMgr : IResourceMgr
{
	/// <summary>
	/// 加载地址打头
	/// </summary>
	static string _StartScenePath = "Assets/Start.unity";
    /// <summary>
    /// 初始化
    /// </summary>
    public bool Init()
    {
        // Nothing to prepare for local loading, so initialisation always reports success.
        return true;
    }

    /// <summary>
    /// 加载Asset
    /// </summary>
    public bool LoadAsset(string filePath, Action<UnityEngine.Object> onLoadEnd)
    {
        AppBehaviour.StartCorotuneGlobal(StepLoadEnd(onLoadEnd, LoadAssetImmediately(filePath)));
        return true;
    }

	/// <summary>
	/// Waits one frame before invoking the callback, so the caller gets the result on the next
	/// frame rather than inside its own call. A null callback is skipped.
	/// </summary>
	private IEnumerator StepLoadEnd<T>(Action<T> onLoadEnd, T obj)
	{
		yield return null;
		if (onLoadEnd != null)
		{
			onLoadEnd(obj);
		}
	}

    /// <summary>
    /// 资源打包在assetbundle中，需要根据assetbundle去加载
    /// </summary>
    public bool LoadAssetInBundle(string assetName, string bundleName, Action<UnityEngine.Object> onLoadEnd)
    {
        AppBehaviour.StartCorotuneGlobal(StepLoadEnd(onLoadEnd, LoadAssetInBundleImmediately(assetName, bundleName)));
        return true;
    }

    /// <summary>
    /// 从assetbundle中加载图片（比较特殊）
    /// </summary>
    public bool LoadSpriteInAtlas(string assetName, string bundleName, Action<UnityEngine.Object> onLoadEnd)
    {
        AppBehaviour.StartCorotuneGlobal(StepLoadEnd(onLoadEnd, LoadSpriteInAtlasImmediately(assetName, bundleName)));
        return true;
    }

    /// <summary>
    /// The atlas is a folder under Resources, as a bundle is; its sprite is found by name.
    /// </summary>
    public UnityEngine.Object LoadSpriteInAtlasImmediately(string assetName, string bundleName)
    {
        return LoadSpriteAssetImmediately(bundleName + "/" + assetName);
    }

    public UnityEngine.Object LoadAssetImmediately(string filePath)
    {
        return Resources.Load(filePath);
    }

    public UnityEngine.Object LoadAssetInBundleImmediately(string assetName, string bundleName)
    {
        return LoadAssetImmediately(bundleName + "/" + assetName);
    }

    public bool LoadSpriteAsset(string filePath, Action<Sprite> onLoadEnd)
    {
        AppBehaviour.StartCorotuneGlobal(StepLoadEnd(onLoadEnd, LoadSpriteAssetImmediately(filePath)));
        return true;
    }

    public Sprite LoadSpriteAssetImmediately(string filePath)
    {
        return Resources.Load<Sprite>(filePath);
    }

    public void UnloadSpriteAsset(string filePath, int refCnt)
    {
    }

    public UnityEngine.Object LoadAssetWithBundleImmediately(string assetName, AssetBundle bundle)
    {
        // Assets load locally by path; the bundle plays no part.
        return LoadAssetImmediately(assetName);
    }

    public void UnloadAsset(string filePath, int refCnt)
    {
    }

    public void UnloadAssetBundle(string bundleName, int refCnt)
    {
    }

	/// <summary>
	/// Loads the asset bundle.
	/// </summary>
	/// <returns><c>true</c>, if asset bundle was loaded, <c>false</c> otherwise.</returns>
	/// <param name="bundleName">Bundle name.</param>
	/// <param name="onLoadEnd">On load end.</param>
	public bool LoadAssetBundle(string bundleName, Action onLoadEnd)
	{
        // The callback runs synchronously, before this method returns true, so callers must not
        // depend on code after the call running first.
        if (onLoadEnd != null)
        {
            onLoadEnd();
        }
        return true;
	}

    public AssetBundle LoadAssetBundle(string bundleName)
    {
        // Nothing is packed in bundles when loading locally.
        return null;
    }

    public bool LoadSceneBundle(string filePath, Action onLoadEnd)
    {
        // Same as LoadAssetBundle: the callback fires before the call returns.
        if (onLoadEnd != null)
        {
            onLoadEnd();
        }
        return true;
    }

    public void UnloadSceneBundle(string filePath, int refCnt)
    {
    }

    public void Reset()
    {
    }

    public void Clear()
    {
    }

    public string GetBundleFile(string bundleName)
    {
        throw new NotImplementedException();
    }

    public string GetBundleFileName(string bundleName)
    {
        throw new NotImplementedException();
    }

    public AssetBundleManifest AssetBundleManifest()
    {
        throw new NotImplementedException();
    }

    public void ShowEntity(string file, Action<UnityEngine.Object> onLoadEnd)
    {
        // The instantiated copy, not the loaded asset, is handed to the callback, a frame later.
        this.LoadAsset(file, (UnityEngine.Object asset) =>
        {
            UnityEngine.Object entity = UnityEngine.Object.Instantiate(asset);
            onLoadEnd(entity);
        });
    }

    public void ShowEntity(string file, string entityGroupName, Action<UnityEngine.Object> onLoadEnd)
    {
        // The entity group name plays no part here; this behaves the same as the two-argument
        // overload.
        this.LoadAsset(file, (UnityEngine.Object asset) =>
        {
            UnityEngine.Object entity = UnityEngine.Object.Instantiate(asset);
            onLoadEnd(entity);
        });
    }

    public void HideEntity(GameObject gameObject, object userData = null)
    {
        // A null or already destroyed object is ignored. Destroy itself is deferred by Unity to
        // the end of the current frame.
        if (gameObject == null)
        {
            return;
        }

        UnityEngine.Object.Destroy(gameObject);
    }
}
