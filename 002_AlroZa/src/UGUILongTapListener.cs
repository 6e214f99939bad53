/*
 * Times a press in unscaled time. OnPointerDown stores the event and the time, Update fires
 * onLongTap once the hold reaches longTapTime, and pointer up or exit clears the stored press to
 * cancel it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 长按监听（给 Lua 用）：按住超过 longTapTime 秒触发一次 onLongTap，抬起或移出则取消。
/// </summary>
public class UGUILongTapListener : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
{
    public delegate void PointerDelegate(GameObject go, PointerEventData eventData);

    public PointerDelegate onLongTap;

    public float longTapTime = 0.5f;

    private PointerEventData m_Pressed;

    private float m_DownTime;

    public static UGUILongTapListener Get(GameObject go)
    {
        UGUILongTapListener listener = go.GetComponent<UGUILongTapListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UGUILongTapListener>();
        }
        return listener;
    }

    private void Update()
    {
        // Unscaled time keeps the hold length real even when timeScale is 0.
        if (m_Pressed != null && Time.unscaledTime - m_DownTime >= longTapTime)
        {
            PointerEventData eventData = m_Pressed;
            // Cleared before the call, so the press fires only once even if the handler throws.
            m_Pressed = null;
            onLongTap?.Invoke(gameObject, eventData);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        m_Pressed = eventData;
        m_DownTime = Time.unscaledTime;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        m_Pressed = null;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        m_Pressed = null;
    }
}
