/*
 * Holds one cached AssetBundle together with its name, the names it depends on, and a reference
 * count that AssetBundleCache raises and lowers.
 */
using UnityEngine;

/// <summary>
/// AB包缓存
/// </summary>
public class AssetBundleCacheData
{
    public AssetBundle AssetData {get; protected set;}              // 底层的数据(AB包)
    public string BundleName {get; protected set;}                  // AB的名字 包括后缀名
    public int RefCnt {get; set;}                                   // 引用计数 当直接使用时就算1，然后他作用依赖时会增加引用计数
    public string[] DependBundles { get; protected set; } // 依赖的AB包 

    public AssetBundleCacheData(AssetBundle assetData, string bundleName, string[] dependBundles)
    {
        // With a null bundle the constructor returns early, leaving every property at its default:
        // null name, null dependencies and count 0.
        if (assetData == null)
        {
            return;
        }
        AssetData = assetData;
        BundleName = bundleName;
        DependBundles = dependBundles;
        RefCnt = 0;
    }
}
