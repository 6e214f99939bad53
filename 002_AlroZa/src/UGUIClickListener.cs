/*
 * Forwards UGUI clicks on its GameObject to onClick, passing the object and the event. Get returns
 * the existing component or adds one, so repeated calls share one listener.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 只转发点击的 UGUI 监听（给 Lua 用）。
/// </summary>
public class UGUIClickListener : MonoBehaviour, IPointerClickHandler
{
    public delegate void PointerDelegate(GameObject go, PointerEventData eventData);

    public PointerDelegate onClick;

    public static UGUIClickListener Get(GameObject go)
    {
        UGUIClickListener listener = go.GetComponent<UGUIClickListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UGUIClickListener>();
        }
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        onClick?.Invoke(gameObject, eventData);
    }
}
