/*
 * Snaps a ScrollRect's content to whole pages, each the size of this object's rect along the
 * paging axis. The drag callbacks track the item nearest the scroll position and pick a target
 * page on release. MoveToIndex sets CurIndex at once, and Update eases Position toward the target,
 * firing OnPageChange only when it arrives. Init must run before any drag or move because these
 * paths use the cached content.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 分页滚动：挂在 ScrollRect 上，一页宽（高）为本物体的大小；松手后吸附到一页。
/// 拖动超过一页的 easyTurn 比例即翻到相邻页，否则回到最近的页。
/// </summary>
public class ScrollPage : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public float Smooting = 8f;

    public bool IsVertical;

    public Action<int> OnCenterChange;

    public Action<int> OnPageChange;

    public Action OnBeginDragEvent;

    public Action OnEndDragEvent;

    public int TotalItemCnt;

    public int PerPageItemCount = 1;

    private RectTransform m_Content;

    private float m_EasyTurn = 0.2f;

    private bool m_Dragging;

    private bool m_Moving;

    private float m_Target;

    private float m_DragStart;

    private int m_Center;

    public int TotalIndex
    {
        // Ceiling division with a floor of one page: 7 items at 3 per page give 3 pages, and 0
        // items give 1.
        get { return Mathf.Max(1, (TotalItemCnt + PerPageItemCount - 1) / PerPageItemCount); }
    }

    public int CurIndex { get; private set; }

    private float PageSize
    {
        get
        {
            Vector2 size = ((RectTransform)transform).rect.size;
            return IsVertical ? size.y : size.x;
        }
    }

    /// <summary>
    /// 沿翻页方向已滚过的距离（第 n 页在 n * PageSize 处）。
    /// </summary>
    private float Position
    {
        get { return IsVertical ? m_Content.anchoredPosition.y : -m_Content.anchoredPosition.x; }
        set { m_Content.anchoredPosition = IsVertical ? new Vector2(m_Content.anchoredPosition.x, value) : new Vector2(-value, m_Content.anchoredPosition.y); }
    }

    public void Init()
    {
        m_Content = GetComponent<ScrollRect>().content;
        ResetPage();
    }

    private void Update()
    {
        if (!m_Moving || m_Dragging)
        {
            return;
        }
        // Each frame moves a fixed share of the remaining distance, about 13% at Smooting 8 and 60
        // fps, then snaps once within 0.5 units.
        float pos = Mathf.Lerp(Position, m_Target, Smooting * Time.deltaTime);
        if (Mathf.Abs(pos - m_Target) < 0.5f)
        {
            pos = m_Target;
            m_Moving = false;
        }
        Position = pos;
        if (!m_Moving)
        {
            OnPageChange?.Invoke(CurIndex);
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        m_Dragging = true;
        m_Moving = false;
        m_DragStart = Position;
        OnBeginDragEvent?.Invoke();
    }

    public void OnDrag(PointerEventData eventData)
    {
        float itemSize = PageSize / PerPageItemCount;
        // Example: a page of 600 with 3 items per page gives an item size of 200, so Position 450
        // rounds to item 2, clamped to the item range.
        int center = Mathf.Clamp(Mathf.RoundToInt(Position / itemSize), 0, Mathf.Max(0, TotalItemCnt - 1));
        if (center != m_Center)
        {
            m_Center = center;
            OnCenterChange?.Invoke(center);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        m_Dragging = false;
        float moved = Position - m_DragStart;
        int page = Mathf.RoundToInt(Position / PageSize);
        // A short drag still turns the page: with page 600 and easyTurn 0.2, a drag of 150 from
        // page 0 rounds to 0 but passes 120, so the target becomes page 1.
        if (page == CurIndex && Mathf.Abs(moved) >= m_EasyTurn * PageSize)
        {
            page += moved > 0f ? 1 : -1;
        }
        MoveToIndex(page);
        OnEndDragEvent?.Invoke();
    }

    public void BtnLeftGo()
    {
        MoveToIndex(CurIndex - 1);
    }

    public void BtnRightGo()
    {
        MoveToIndex(CurIndex + 1);
    }

    public void MoveToIndex(int index)
    {
        // Out-of-range targets, such as BtnLeftGo on page 0, clamp to the first or last page.
        CurIndex = Mathf.Clamp(index, 0, TotalIndex - 1);
        m_Target = CurIndex * PageSize;
        m_Moving = true;
    }

    public void ResetPage()
    {
        CurIndex = 0;
        m_Center = 0;
        m_Moving = false;
        // Jumps immediately, without firing OnPageChange.
        Position = 0f;
    }

    /// <summary>
    /// 拖动超过一页的 t 倍就翻页。
    /// </summary>
    public void SetEasyTurn(float t)
    {
        m_EasyTurn = t;
    }
}
