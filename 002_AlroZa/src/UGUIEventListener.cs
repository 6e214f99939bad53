/*
 * Turns the EventSystem's pointer and drag callbacks on its GameObject into delegate calls, each
 * passing the object and, for all but click, the event data. Get returns the existing component or
 * adds one, so all callers on one object share the same delegates. An event whose delegate is null
 * does nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// UGUI 事件转发（给 Lua 用）：点击、按下、抬起、进入、离开、拖拽。
/// </summary>
public class UGUIEventListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler,
    IPointerEnterHandler, IPointerExitHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public delegate void VoidDelegate(GameObject go);

    public delegate void PointerDelegate(GameObject go, PointerEventData eventData);

    /// <summary>
    /// Unlike the other delegates, onClick gets only the object, not the PointerEventData.
    /// </summary>
    public VoidDelegate onClick;
    public PointerDelegate onDown;
    public PointerDelegate onUp;
    public PointerDelegate onEnter;
    public PointerDelegate onExit;
    public PointerDelegate onBeginDrag;
    public PointerDelegate onDrag;
    public PointerDelegate onEndDrag;

    public static UGUIEventListener Get(GameObject go)
    {
        UGUIEventListener listener = go.GetComponent<UGUIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UGUIEventListener>();
        }
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        onClick?.Invoke(gameObject);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        onDown?.Invoke(gameObject, eventData);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        onUp?.Invoke(gameObject, eventData);
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        onEnter?.Invoke(gameObject, eventData);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        onExit?.Invoke(gameObject, eventData);
    }

    /// <summary>
    /// Implementing the drag handlers makes this object the drag target, so a parent ScrollRect no
    /// longer receives drags that start on it.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        onBeginDrag?.Invoke(gameObject, eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        onDrag?.Invoke(gameObject, eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        onEndDrag?.Invoke(gameObject, eventData);
    }
}
