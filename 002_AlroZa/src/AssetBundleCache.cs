/*
 * Keeps loaded AssetBundles in a static map keyed by bundle name, with a reference count per
 * bundle that decides when it is unloaded. AddBundleToCache registers a bundle at count zero.
 * AddBundleRefCnt raises the bundle and, one level deep, each name in its DependBundles;
 * MinusBundleRefCnt lowers them the same way and unloads with Unload(true) any that reach zero or
 * below. A per-name loading flag is set through SetLoadingAsset and cleared by the two add
 * methods, and it stops a decrement from unloading a bundle mid-load. DelayDelete is a coroutine
 * that unloads a bundle after a wait, but only if nothing has referenced it again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// AB包缓存
/// <para>缓存系统最终会将资源全部加载进来</para>
/// </summary>
public static class AssetBundleCache
{
    #region Fields / Properties
    private static Dictionary<string, AssetBundleCacheData> _CacheMap = new Dictionary<string, AssetBundleCacheData>();    // 缓存Map 里面存储的是AB包
    private static Dictionary<string, int> _DeleteMap = new Dictionary<string, int>();//删除的的map（先记录下来，默认倒计时5秒）
    private static Dictionary<string, Coroutine> _DeleteingProcessMap = new Dictionary<string, Coroutine>();
    private const int _WaitTime = 5;    // 缓存滞留时间 单位是秒
    private static WaitForSeconds _DelayWait = new WaitForSeconds(_WaitTime);  // 缓存期倒计时 单位是秒
    private static Dictionary<string, bool> m_LoadingCacheMap = new Dictionary<string, bool>();     // 当前是否在加载对应的AB包

    #endregion

    /// <summary>
    /// 增加缓存上的AB包的引用计数
    /// <para>当增加AB包的引用计数时要增加其依赖的引用计数</para>
    /// </summary>
    public static void AddBundleRefCnt(string bundleName, int addCnt = 1)
    {
        // Names not yet passed to AddBundleToCache are ignored, and so is their loading flag,
        // which stays as it was.
        if (IsInCache(bundleName) == false) { return; }
        AssetBundleCacheData bundleCache = _CacheMap[bundleName];
        bundleCache.RefCnt += addCnt;
        // 增加依赖的资源的引用计数
        if (bundleCache.DependBundles != null && bundleCache.DependBundles.Length != 0)
        {
            // Only one level is followed: each dependency gets AddSingleBundleRefCount, which does
            // not walk that dependency's own DependBundles. Example: A depends on B and B on C;
            // adding 1 to A raises A and B, not C.
            for (int i = 0, length = bundleCache.DependBundles.Length; i < length; ++i)
            {
                AddSingleBundleRefCount(bundleCache.DependBundles[i], addCnt);
            }
        }
        // Taking a reference ends the loading state, so a later decrement to zero can unload the
        // bundle.
        SetLoadingAsset(bundleName, false);
    }

    /// <summary>
    /// 增加单个AB包的引用计数
    /// <para>加载依赖或直接调用时使用</para>
    /// </summary>
    public static void AddSingleBundleRefCount(string bundleName, int addCnt = 1)
    {
        if (IsInCache(bundleName) == false) { return; }
        AssetBundleCacheData bundleCache = _CacheMap[bundleName];

        bundleCache.RefCnt += addCnt;
        SetLoadingAsset(bundleName, false);
    }

    /// <summary>
    /// 减少缓存上AB包的引用计数 如果引用计数为0
    /// </summary>
    public static void MinusBundleRefCnt(string bundleName, int refCnt)
    {
        if (IsInCache(bundleName) == false) { return; }
        AssetBundleCacheData bundleCache = _CacheMap[bundleName];

        // Counts are not clamped and can go below zero, which the <= 0 test still treats as
        // unused. Example: RefCnt 1 minus refCnt 1 gives 0, and the bundle is unloaded unless it
        // is flagged as loading.
        bundleCache.RefCnt -= refCnt;
        if (bundleCache.RefCnt <= 0)
        {
            // A bundle flagged as loading stays cached at zero or below. It is removed by a later
            // decrement once the flag is off, or by DelayDelete, which checks only the count.
            if (GetLoadingAsset(bundleName) == false)
            {
                DeleteCache(bundleCache);
            }
        }
        // 处理依赖的资源
        if (bundleCache.DependBundles != null && bundleCache.DependBundles.Length != 0)
        {
            // Dependencies are lowered even when the bundle itself was just deleted, because the
            // local bundleCache still holds DependBundles.
            for (int i = 0, length = bundleCache.DependBundles.Length; i < length; ++i)
            {
                MinusSingleBundleRefCnt(bundleCache.DependBundles[i], refCnt);
            }
        }
    }

    /// <summary>
    /// 减少单个缓存AB包的引用计数 如果降到记数为0，立刻卸载资源
    /// <para>不考虑依赖</para>
    /// </summary>
    private static void MinusSingleBundleRefCnt(string bundleName, int refCnt)
    {
        if (IsInCache(bundleName) == false) { return; }
        AssetBundleCacheData bundleCache = _CacheMap[bundleName];
        bundleCache.RefCnt -= refCnt;
        if (bundleCache.RefCnt <= 0)
        {
            if (GetLoadingAsset(bundleName) == true)
            {
                return;
            }
            DeleteCache(bundleCache);
        }
    }

    /// <summary>
    /// 设置当前AB包是否在加载
    /// <para>如果正在加载，就不能进行Unload操作</para>
    /// </summary>
    public static void SetLoadingAsset(string name, bool isLoading)
    {
        // Creates the entry on first use, so any name can be flagged, even one that is not cached
        // yet.
        if (m_LoadingCacheMap.ContainsKey(name))
        {
            m_LoadingCacheMap[name] = isLoading;
        }
        else
        {
            m_LoadingCacheMap.Add(name, isLoading);
        }
    }

    /// <summary>
    /// 是否正在加载指定的AB包
    /// </summary>
    private static bool GetLoadingAsset(string name)
    {
        bool isLoading;
        // A name that was never flagged counts as not loading.
        if (m_LoadingCacheMap.TryGetValue(name, out isLoading))
        {
            return isLoading;
        }
        return false;
    }

    /// <summary>
    /// 延时销毁
    /// </summary>
    public static IEnumerator DelayDelete(string bundleName)
    {
        // A name that is already waiting keeps its current entry instead of restarting at
        // _WaitTime.
        if (_DeleteMap.ContainsKey(bundleName) == false)
        {
            _DeleteMap.Add(bundleName, _WaitTime);
        }
        // Each pass subtracts the whole _WaitTime and then waits _DelayWait. So the start value of
        // 5 gives one pass: 5 becomes 0, one 5-second wait follows, then the check fails.
        while (_DeleteMap[bundleName] > 0)
        {
            _DeleteMap[bundleName] -= _WaitTime;
            yield return _DelayWait;
        }
        _DeleteMap.Remove(bundleName);
        // After the wait the bundle is unloaded only if its count is still zero or below, whatever
        // its loading flag says.
        if (IsInCache(bundleName) == true)
        {
            AssetBundleCacheData bundleCache = _CacheMap[bundleName];
            if (bundleCache.RefCnt <= 0)
            {
                DeleteCache(bundleCache);
            }
        }
    }

    /// <summary>
    /// 获取缓存上的AB包
    /// </summary>
    public static AssetBundle GetCacheBundle(string bundleName)
    {
        // Returns null for unknown or empty names, and never changes the reference count.
        if (IsInCache(bundleName) == false)
        {
            return null;
        }
        return _CacheMap[bundleName].AssetData;
    }

    /// <summary>
    /// 添加AB包到缓存
    /// </summary>
    public static void AddBundleToCache(AssetBundle bundle, string bundleName, string[] dependBundles = null)
    {
        // A null bundle, an empty name or a name that is already cached is ignored, so the first
        // bundle stored under a name is the one kept.
        if (bundle == null || string.IsNullOrEmpty(bundleName) == true || IsInCache(bundleName) == true)
        {
            return;
        }
        // New entries start at RefCnt 0 and stay until a decrement or DelayDelete finds the count
        // at zero or below.
        AssetBundleCacheData cacheData = new AssetBundleCacheData(bundle, bundleName, dependBundles);
        _CacheMap.Add(bundleName, cacheData);
    }

    // 删除缓存
    private static void DeleteCache(AssetBundleCacheData cache)
    {
        // The entry is removed from the map before Unload(true), which also unloads objects
        // already loaded from the bundle.
        _CacheMap.Remove(cache.BundleName);
        if (cache.AssetData != null)
        {
            cache.AssetData.Unload(true);
        }
    }

    /// <summary>
    /// 指定的AB包是否在缓存
    /// </summary>
    public static bool IsInCache(string bundleName)
    {
        // Null and empty names count as not cached, so every method that checks through here
        // ignores them.
        if (string.IsNullOrEmpty(bundleName))
        {
            return false;
        }
        return _CacheMap.ContainsKey(bundleName);
    }
    // 增加AB包的引用计数 手动使用AB资源时会使用
    public static void AddRefCount(string bundleName)
    {
        if (string.IsNullOrEmpty(bundleName))
        {
            return;
        }
        if (_CacheMap.ContainsKey(bundleName) == false)
        {
            return;
        }
        // Raises only this bundle by one. Unlike AddBundleRefCnt, it touches no dependencies and
        // leaves the loading flag unchanged.
        _CacheMap[bundleName].RefCnt += 1;
    }


    /// <summary>
    /// 清除缓存
    /// </summary>
    public static void Clear()
    {
        if (_CacheMap == null)
        {
            return;
        }

        // Every cached bundle is unloaded with Unload(true) before the map is emptied. The loading
        // and delay maps are not cleared.
        foreach (KeyValuePair<string, AssetBundleCacheData> item in _CacheMap)
        {
            AssetBundleCacheData value = item.Value;
            if (value != null)
            {
                value.AssetData.Unload(true);
            }
        }

        _CacheMap.Clear();
    }
}
