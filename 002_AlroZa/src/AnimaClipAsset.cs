/// <summary>
/// 动画编辑的时候需要用到的文件
/// <para>使用CreateAssetMenu创建资源文件</para>
/// </summary>
using UnityEngine;

[System.Serializable]
[CreateAssetMenu(fileName = "AnimaAsset", menuName = "AnimationClipAsset")]
public class AnimaClipAsset : ScriptableObject
{
    /// <summary>
    /// The animation clip this asset wraps, assigned in the Unity inspector once the asset exists.
    /// </summary>
    public AnimationClip ClipAsset;
}
