/*
 * Virtualized UI list in which only indices inside the viewport get an item, cloned from the
 * hidden Child template or reused from a pool. ReBuild sizes the content from ChildCount,
 * MaxPerLine, spacing and margins and rebinds everything. Refresh runs from SetScroll and from
 * Update whenever the content moved; it recycles items that left the visible lines and binds new
 * ones. Init must run first because these paths use the cached ScrollRect content, and ViewPort is
 * only set through its field or SetViewPort/SetSizeDelta, never measured.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 循环滚动列表：只为视口内可见的索引生成项，滚动时回收复用，每绑定一个索引调用一次 onItemRender。
/// 挂在 ScrollRect 上，项排在它的 content 下，content 以左上角为原点。
/// </summary>
public class ScrollList : MonoBehaviour
{
    public delegate void OnItemRender(int index, Transform item);

    /// <summary>
    /// Vertical：每行 MaxPerLine 个，向下排，竖向滚动；Horizontal：每列 MaxPerLine 个，向右排，横向滚动。
    /// </summary>
    public enum Arrangement
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public enum HorizontalAlign
    {
        Left = 0,
        Middle = 1,
        Right = 2,
    }

    public enum VerticalAlign
    {
        Top = 0,
        Middle = 1,
        Bottom = 2,
    }

    public OnItemRender onItemRender;

    public Action<RectTransform> OnItemCreate;

    public Arrangement arrangement = Arrangement.Vertical;

    public float rowSpace;

    public float columuSpace;

    public HorizontalAlign horizontalAlign = HorizontalAlign.Left;

    public VerticalAlign verticalAlign = VerticalAlign.Top;

    public float marginTop;

    public float marginBottom;

    public float marginLeft;

    public float marginRight;

    public int MaxPerLine = 1;

    public GameObject Child;

    public int ChildCount;

    public Vector2 ViewPort;

    private RectTransform m_Content;

    private Vector2 m_ItemSize;

    /// <summary>
    /// Real size including margins, which sets the scroll limits; the content RectTransform itself
    /// is never made smaller than ViewPort.
    /// </summary>
    private Vector2 m_ContentSize;

    /// <summary>
    /// Extra shift that aligns content smaller than the viewport; it is zero on an axis the content
    /// fills.
    /// </summary>
    private Vector2 m_AlignOffset;

    /// <summary>
    /// Content position at the last Refresh, which Update compares against to detect scrolling.
    /// </summary>
    private Vector2 m_LastPos;

    /// <summary>
    /// Maps each visible index to its bound item; an index keeps its item, with no new
    /// onItemRender, while it stays visible.
    /// </summary>
    private readonly Dictionary<int, RectTransform> m_Shown = new Dictionary<int, RectTransform>();

    private readonly Stack<RectTransform> m_Pool = new Stack<RectTransform>();

    public bool HScrollingNeeded
    {
        get { return m_ContentSize.x > ViewPort.x; }
    }

    public bool VScrollingNeeded
    {
        get { return m_ContentSize.y > ViewPort.y; }
    }

    private bool IsVertical
    {
        get { return arrangement == Arrangement.Vertical; }
    }

    public void Init()
    {
        m_Content = GetComponent<ScrollRect>().content;
        // Top-left anchor and pivot make anchoredPosition.y grow when scrolling down and x go
        // negative when scrolling right, which SetScroll and Refresh rely on.
        m_Content.anchorMin = new Vector2(0f, 1f);
        m_Content.anchorMax = new Vector2(0f, 1f);
        m_Content.pivot = new Vector2(0f, 1f);
        if (Child != null)
        {
            Child.SetActive(false);
        }
    }

    private void Update()
    {
        if (m_Content != null && m_Content.anchoredPosition != m_LastPos)
        {
            Refresh();
        }
    }

    public void SetItem(GameObject item)
    {
        // Old clones come from the previous template, so all shown and pooled items are destroyed;
        // nothing is rebuilt here, so a ReBuild or SetChildCount must follow.
        foreach (RectTransform rt in m_Shown.Values)
        {
            Destroy(rt.gameObject);
        }
        foreach (RectTransform rt in m_Pool)
        {
            Destroy(rt.gameObject);
        }
        m_Shown.Clear();
        m_Pool.Clear();
        Child = item;
        Child.SetActive(false);
    }

    /// <summary>
    /// 设置项数并重建；resetPos 为 true 时回到开头，否则保持滚动位置（超出则收回）。
    /// </summary>
    public void SetChildCount(int count, bool resetPos)
    {
        ChildCount = count;
        if (resetPos)
        {
            m_Content.anchoredPosition = Vector2.zero;
        }
        ReBuild();
    }

    public void AddChild(int index)
    {
        ChildCount++;
        ReBuild();
    }

    public void RemoveChild(int index)
    {
        // The count never drops below zero, and the full rebuild rebinds every visible index.
        ChildCount = Mathf.Max(0, ChildCount - 1);
        ReBuild();
    }

    public void SetViewPort(Vector2 size)
    {
        ViewPort = size;
        ReBuild();
    }

    public void SetSizeDelta(Vector2 size)
    {
        ((RectTransform)transform).sizeDelta = size;
        SetViewPort(size);
    }

    public void SetMaxPerLine(int maxPerLine)
    {
        MaxPerLine = maxPerLine;
        ReBuild();
    }

    public void SetArrangement(int value)
    {
        arrangement = (Arrangement)value;
        ReBuild();
    }

    public void SetHorizontal(int value)
    {
        horizontalAlign = (HorizontalAlign)value;
        ReBuild();
    }

    public void SetVerticle(int value)
    {
        verticalAlign = (VerticalAlign)value;
        ReBuild();
    }

    public void BackTop()
    {
        m_Content.anchoredPosition = Vector2.zero;
        Refresh();
    }

    public void BackBottom()
    {
        SetScroll(float.MaxValue);
    }

    /// <summary>
    /// 滚动到 index 所在行（列）在视口开头处。
    /// </summary>
    public void FocusOnItem(int index)
    {
        int line = index / Mathf.Max(1, MaxPerLine);
        SetScroll(IsVertical ? line * (m_ItemSize.y + rowSpace) : line * (m_ItemSize.x + columuSpace));
    }

    /// <summary>
    /// 数据变了：对当前显示的项重新调用 onItemRender。
    /// </summary>
    public void RefreshViewItem()
    {
        foreach (KeyValuePair<int, RectTransform> pair in m_Shown)
        {
            onItemRender?.Invoke(pair.Key, pair.Value);
        }
    }

    /// <summary>
    /// 重新计算 content 大小，回收全部项，再为可见索引重新绑定。
    /// </summary>
    public void ReBuild()
    {
        if (Child == null)
        {
            return;
        }
        m_ItemSize = Child.GetComponent<RectTransform>().sizeDelta;
        int perLine = Mathf.Max(1, MaxPerLine);
        // Ceiling division: 10 items at 3 per line make 4 lines, which is 3 columns by 4 rows when
        // vertical, so the width is 3 item widths plus 2 gaps.
        int lines = (ChildCount + perLine - 1) / perLine;
        int cols = IsVertical ? perLine : lines;
        int rows = IsVertical ? lines : perLine;
        float width = cols > 0 ? cols * m_ItemSize.x + (cols - 1) * columuSpace : 0f;
        float height = rows > 0 ? rows * m_ItemSize.y + (rows - 1) * rowSpace : 0f;
        m_ContentSize = new Vector2(marginLeft + width + marginRight, marginTop + height + marginBottom);
        // Content is at least viewport size so the ScrollRect covers a full area, while the scroll
        // limits still come from m_ContentSize.
        m_Content.sizeDelta = new Vector2(Mathf.Max(m_ContentSize.x, ViewPort.x), Mathf.Max(m_ContentSize.y, ViewPort.y));

        float freeX = Mathf.Max(0f, ViewPort.x - m_ContentSize.x);
        float freeY = Mathf.Max(0f, ViewPort.y - m_ContentSize.y);
        // Align values 0, 1 and 2 scale the free space by 0, 0.5 and 1: with a viewport 500 wide,
        // content 320 wide and Middle, items shift right by 90. The y part is negative because
        // rows go downward.
        m_AlignOffset = new Vector2(freeX * (int)horizontalAlign * 0.5f, -freeY * (int)verticalAlign * 0.5f);

        // Every item is recycled so that Refresh binds all visible indices again, with fresh
        // positions and onItemRender calls.
        foreach (KeyValuePair<int, RectTransform> pair in m_Shown)
        {
            Recycle(pair.Value);
        }
        m_Shown.Clear();
        // Re-applies the current position so it is clamped to the new size, for example after the
        // count shrinks.
        SetScroll(IsVertical ? m_Content.anchoredPosition.y : -m_Content.anchoredPosition.x);
    }

    private void SetScroll(float scroll)
    {
        // The range is 0 to content minus viewport, or just 0 when the content fits, and the cross
        // axis is reset to 0.
        float max = IsVertical ? m_ContentSize.y - ViewPort.y : m_ContentSize.x - ViewPort.x;
        scroll = Mathf.Clamp(scroll, 0f, Mathf.Max(0f, max));
        m_Content.anchoredPosition = IsVertical ? new Vector2(0f, scroll) : new Vector2(-scroll, 0f);
        Refresh();
    }

    /// <summary>
    /// 回收移出视口的项，为移入视口的索引取（或生成）项并绑定。
    /// </summary>
    private void Refresh()
    {
        // Recorded before the template check so Update stops triggering on this position even when
        // nothing can be shown.
        m_LastPos = m_Content.anchoredPosition;
        if (Child == null)
        {
            return;
        }
        int perLine = Mathf.Max(1, MaxPerLine);
        float scroll = IsVertical ? m_LastPos.y : -m_LastPos.x;
        float step = IsVertical ? m_ItemSize.y + rowSpace : m_ItemSize.x + columuSpace;
        float margin = IsVertical ? marginTop : marginLeft;
        float view = IsVertical ? ViewPort.y : ViewPort.x;
        int first = Mathf.Max(0, (int)Math.Floor((scroll - margin) / step));
        int last = (int)Math.Floor((scroll + view - margin) / step);
        int from = first * perLine;
        int to = Mathf.Min(ChildCount, (last + 1) * perLine);

        // Removals are collected first because m_Shown cannot change while its keys are being
        // enumerated.
        List<int> gone = new List<int>();
        foreach (int index in m_Shown.Keys)
        {
            if (index < from || index >= to)
            {
                gone.Add(index);
            }
        }
        foreach (int index in gone)
        {
            Recycle(m_Shown[index]);
            m_Shown.Remove(index);
        }

        for (int i = from; i < to; i++)
        {
            if (m_Shown.ContainsKey(i))
            {
                continue;
            }
            // Pooled items are reused before any cloning, so OnItemCreate runs only for new
            // clones.
            RectTransform item = m_Pool.Count > 0 ? m_Pool.Pop() : CreateItem();
            item.gameObject.SetActive(true);
            item.anchoredPosition = ItemPosition(i, perLine);
            m_Shown.Add(i, item);
            onItemRender?.Invoke(i, item);
        }
    }

    private Vector2 ItemPosition(int index, int perLine)
    {
        // Example, vertical with 3 per line: index 7 is row 2, column 1, at x marginLeft plus one
        // item width and gap, and y minus marginTop minus two row steps.
        int line = index / perLine;
        int pos = index % perLine;
        int col = IsVertical ? pos : line;
        int row = IsVertical ? line : pos;
        return new Vector2(marginLeft + col * (m_ItemSize.x + columuSpace),
            -(marginTop + row * (m_ItemSize.y + rowSpace))) + m_AlignOffset;
    }

    private RectTransform CreateItem()
    {
        // The template is inactive, so clones start hidden until Refresh activates them; matching
        // anchors make anchoredPosition measured from the content's top-left.
        GameObject go = Instantiate(Child, m_Content, false);
        RectTransform rt = go.GetComponent<RectTransform>();
        rt.anchorMin = new Vector2(0f, 1f);
        rt.anchorMax = new Vector2(0f, 1f);
        rt.pivot = new Vector2(0f, 1f);
        OnItemCreate?.Invoke(rt);
        return rt;
    }

    private void Recycle(RectTransform item)
    {
        item.gameObject.SetActive(false);
        m_Pool.Push(item);
    }
}
