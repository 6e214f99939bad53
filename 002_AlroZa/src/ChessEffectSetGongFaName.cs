/*
 * Writes the given name into every UI Text under this object, inactive children included.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 棋子特效上显示功法名：写入特效内所有文本。
/// </summary>
public class ChessEffectSetGongFaName : MonoBehaviour
{
    public void SetName(string name)
    {
        foreach (Text text in GetComponentsInChildren<Text>(true))
        {
            text.text = name;
        }
    }
}
