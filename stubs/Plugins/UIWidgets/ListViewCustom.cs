// Stand-in for UIWidgets' ListViewCustom<TComponent, TItem> and ListViewCustomHeight: data items, one component per item made from DefaultItem, positions and scrolling computed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UIWidgets
{
    /// <summary>
    /// Components are cloned from the hidden DefaultItem into its parent, one per data item.
    /// Whenever the ObservableList behind DataSource changes, they are refilled through a
    /// SetData(TItem) method found by reflection. Sorting reorders that list in place without
    /// raising another change. Item positions add up the layout component's margins, its spacing
    /// and each item's size. Scrolling, visibility and nearest-index lookups all work on a private
    /// scroll offset.
    /// </summary>
    public class ListViewCustom<TComponent, TItem> : ListViewBase where TComponent : ListViewItem
    {
        static readonly MethodInfo setData = typeof(TComponent).GetMethod("SetData", new[] { typeof(TItem) });

        public TComponent DefaultItem;
        public bool LimitScrollValue;
        /// <summary>
        /// In this stub the colour and fade fields are never applied to items, whereas UIWidgets
        /// colours items in their default, highlighted and selected states.
        /// </summary>
        public Color HighlightedBackgroundColor = Color.white;
        public Color HighlightedColor = Color.black;
        public float FadeDuration;
        /// <summary>
        /// This stub never invokes these events, whereas UIWidgets raises them when the list starts
        /// and stops scrolling.
        /// </summary>
        public UnityEvent OnStartScrolling = new UnityEvent();
        public UnityEvent OnEndScrolling = new UnityEvent();
        public float EndScrollDelay = 0.3f;
        public bool Sort = true;
        public Func<IEnumerable<TItem>, IEnumerable<TItem>> SortFunc;
        public Color DefaultBackgroundColor = Color.white;
        public Color DefaultColor = Color.black;
        public Color SelectedBackgroundColor = Color.white;
        public Color SelectedColor = Color.black;
        public ScrollRect ScrollRect;
        public ListViewDirection Direction = ListViewDirection.Vertical;

        protected readonly List<TComponent> components = new List<TComponent>();
        ObservableList<TItem> dataSource;
        float scrollPosition;

        public ObservableList<TItem> DataSource
        {
            get
            {
                if (dataSource == null)
                {
                    dataSource = new ObservableList<TItem>();
                    dataSource.OnChange += UpdateItems;
                }
                return dataSource;
            }
            set
            {
                if (dataSource != null)
                    dataSource.OnChange -= UpdateItems;
                dataSource = value ?? new ObservableList<TItem>();
                dataSource.OnChange += UpdateItems;
                UpdateItems();
            }
        }

        public TItem SelectedItem => SelectedIndex >= 0 ? DataSource[SelectedIndex] : default(TItem);

        public List<TItem> SelectedItems => selectedIndicies.Select(i => DataSource[i]).ToList();

        public EasyLayout.EasyLayout Layout => Container.GetComponent<EasyLayout.EasyLayout>();

        Transform Container => DefaultItem != null && DefaultItem.transform.parent != null ? DefaultItem.transform.parent : transform;

        // The template stays hidden; the items are copies of it.
        public virtual void Start()
        {
            if (DefaultItem != null)
                DefaultItem.gameObject.SetActive(false);
            UpdateItems();
        }

        public virtual void OnEnable() { }

        // Sorts the data if sorting is on, then makes, removes and fills the components so that each item has one.
        public virtual void UpdateItems()
        {
            ObservableList<TItem> data = DataSource;
            if (IsSortEnabled())
                data.Reorder(SortFunc(data.ToList()).ToList());
            selectedIndicies.RemoveAll(i => i >= data.Count);
            if (DefaultItem == null)
                return;
            while (components.Count > data.Count)
            {
                Destroy(components[components.Count - 1].gameObject);
                components.RemoveAt(components.Count - 1);
            }
            while (components.Count < data.Count)
            {
                // Here every data item gets its own component, whereas UIWidgets creates
                // components only for the visible items and reuses them while scrolling.
                TComponent c = Instantiate(DefaultItem, Container);
                c.gameObject.SetActive(true);
                components.Add(c);
            }
            for (int i = 0; i < data.Count; i++)
            {
                components[i].Index = i;
                components[i].Owner = this;
                setData?.Invoke(components[i], new object[] { data[i] });
            }
        }

        public virtual void Resize()
        {
            UpdateItems();
            ScrollTo(GetNearestItemIndex());
        }

        public void Clear()
        {
            DataSource.Clear();
        }

        public int Add(TItem item)
        {
            DataSource.Add(item);
            return DataSource.IndexOf(item);
        }

        public void Remove(int index)
        {
            DataSource.RemoveAt(index);
        }

        public int Remove(TItem item)
        {
            int index = DataSource.IndexOf(item);
            if (index >= 0)
                DataSource.RemoveAt(index);
            return index;
        }

        public int Set(TItem item, bool allowDuplicate = true)
        {
            int index = allowDuplicate ? -1 : DataSource.IndexOf(item);
            return index >= 0 ? index : Add(item);
        }

        public override bool IsValid(int index)
        {
            return index >= 0 && index < DataSource.Count;
        }

        public bool IsSortEnabled()
        {
            return Sort && SortFunc != null;
        }

        public bool IsHorizontal()
        {
            return Direction == ListViewDirection.Horizontal;
        }

        public void ForEachComponent(Action<ListViewItem> func)
        {
            foreach (TComponent c in components.ToArray())
                func(c);
        }

        public ScrollRect GetScrollRect()
        {
            return ScrollRect;
        }

        public int GetItemsCount()
        {
            return DataSource.Count;
        }

        // One item per row (or column) in a list.
        public int GetItemsPerBlock()
        {
            return 1;
        }

        // (left, right, top, bottom) of the layout.
        public Vector4 GetLayoutMargin()
        {
            EasyLayout.EasyLayout l = Layout;
            return l == null ? Vector4.zero : new Vector4(l.MarginLeft, l.MarginRight, l.MarginTop, l.MarginBottom);
        }

        public float GetItemSpacingX()
        {
            EasyLayout.EasyLayout l = Layout;
            return l == null ? 0f : l.Spacing.x;
        }

        public float GetItemSpacingY()
        {
            EasyLayout.EasyLayout l = Layout;
            return l == null ? 0f : l.Spacing.y;
        }

        public float GetItemSpacing()
        {
            return IsHorizontal() ? GetItemSpacingX() : GetItemSpacingY();
        }

        public float GetDefaultItemWidth()
        {
            return DefaultItem == null ? 0f : SizeOf(DefaultItem).x;
        }

        public float GetDefaultItemHeight()
        {
            return DefaultItem == null ? 0f : SizeOf(DefaultItem).y;
        }

        protected static Vector2 SizeOf(Component c)
        {
            RectTransform rt = c.transform as RectTransform;
            return rt == null ? Vector2.zero : new Vector2(rt.rect.width, rt.rect.height);
        }

        // The item's length along the list.
        protected virtual float GetItemSize(int index)
        {
            return IsHorizontal() ? GetDefaultItemWidth() : GetDefaultItemHeight();
        }

        float ViewportSize()
        {
            Vector2 size = SizeOf(ScrollRect != null ? (Component)ScrollRect : this);
            return IsHorizontal() ? size.x : size.y;
        }

        // Distance from the list's start to the item's start.
        public float GetItemPosition(int index)
        {
            Vector4 margin = GetLayoutMargin();
            float pos = IsHorizontal() ? margin.x : margin.z;
            for (int i = 0; i < index; i++)
                pos += GetItemSize(i) + GetItemSpacing();
            return pos;
        }

        // The scroll position that shows the item at the bottom (right) of the view.
        public float GetItemPositionBottom(int index)
        {
            return GetItemPosition(index) + GetItemSize(index) - ViewportSize();
        }

        // Scrolls as little as needed to show the item.
        public void ScrollTo(int index)
        {
            if (!IsValid(index))
                return;
            // Unlike UIWidgets, where scrolling to an item moves the ScrollRect's content, this
            // stub only updates its own scrollPosition. The ScrollRect is never moved, and only
            // IsItemVisible and GetNearestItemIndex read the new value.
            float top = GetItemPosition(index);
            float bottom = GetItemPositionBottom(index);
            if (scrollPosition > top)
                scrollPosition = top;
            else if (scrollPosition < bottom)
                scrollPosition = bottom;
            if (LimitScrollValue)
            {
                int last = DataSource.Count - 1;
                float max = Math.Max(0f, GetItemPosition(last) + GetItemSize(last) - ViewportSize());
                scrollPosition = Math.Min(Math.Max(scrollPosition, 0f), max);
            }
        }

        public bool IsItemVisible(int index)
        {
            float pos = GetItemPosition(index);
            return pos + GetItemSize(index) > scrollPosition && pos < scrollPosition + ViewportSize();
        }

        public List<int> GetVisibleIndicies()
        {
            return Enumerable.Range(0, DataSource.Count).Where(IsItemVisible).ToList();
        }

        public List<TComponent> GetVisibleComponents()
        {
            return components.Where(c => IsItemVisible(c.Index)).ToList();
        }

        // The index whose item's middle is past the given offset along the list (Count if none).
        int NearestAt(float offset)
        {
            for (int i = 0; i < DataSource.Count; i++)
                if (offset < GetItemPosition(i) + GetItemSize(i) / 2f)
                    return i;
            return DataSource.Count;
        }

        // point: in the container's space, y going down from its top.
        public int GetNearestIndex(Vector2 point)
        {
            return NearestAt(IsHorizontal() ? point.x : -point.y);
        }

        public int GetNearestIndex(PointerEventData eventData)
        {
            Vector3 origin = Container.position;
            return GetNearestIndex(new Vector2(eventData.position.x - origin.x, eventData.position.y - origin.y));
        }

        public int GetNearestItemIndex()
        {
            return Math.Min(NearestAt(scrollPosition), DataSource.Count - 1);
        }
    }

    // Items of their own heights (widths): each component's size counts.
    public class ListViewCustomHeight<TComponent, TItem> : ListViewCustom<TComponent, TItem> where TComponent : ListViewItem
    {
        protected override float GetItemSize(int index)
        {
            if (index < 0 || index >= components.Count)
                return base.GetItemSize(index);
            Vector2 size = SizeOf(components[index]);
            return IsHorizontal() ? size.x : size.y;
        }
    }
}
