/*
 * Opens a bundle file through Unity's AssetBundle.LoadFromFile or LoadFromFileAsync with a CRC of
 * 0, which skips the check, and passes offset only when withOffset is true, otherwise 0.
 */
using UnityEngine;

namespace AlroZa.Utility
{
    /// <summary>
    /// 打开资源包文件；带偏移的包从 offset 字节处读起。
    /// </summary>
    public static class LoadResource
    {
        public static AssetBundle LoadAssetBundle(string path, bool withOffset, ulong offset)
        {
            return AssetBundle.LoadFromFile(path, 0, withOffset ? offset : 0);
        }

        public static AssetBundleCreateRequest LoadAssetBundleAsync(string path, bool withOffset, ulong offset)
        {
            return AssetBundle.LoadFromFileAsync(path, 0, withOffset ? offset : 0);
        }
    }
}
