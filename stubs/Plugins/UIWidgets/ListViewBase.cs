// Stand-in for UIWidgets' ListViewBase, ListViewItem, ListViewDirection and ListViewCustomEvent: items, single selection and pointer events.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UIWidgets
{
    /// <summary>
    /// Each item registers through Add, which sets its owner and index. A click selects through the
    /// owner, which allows one selection at a time: it deselects and reports the old index before
    /// it adds and reports the new one. Enter and exit only pass the index on.
    /// </summary>
    public enum ListViewDirection
    {
        Horizontal, Vertical
    }

    // Called with the item's index.
    public class ListViewCustomEvent : UnityEvent<int> { }

    public class ListViewItem : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler
    {
        public int Index = -1;
        internal ListViewBase Owner;

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (Owner != null)
                Owner.Select(Index);
        }

        public virtual void OnPointerEnter(PointerEventData eventData)
        {
            if (Owner != null)
                Owner.OnPointerEnterObject.Invoke(Index);
        }

        public virtual void OnPointerExit(PointerEventData eventData)
        {
            if (Owner != null)
                Owner.OnPointerExitObject.Invoke(Index);
        }
    }

    public abstract class ListViewBase : MonoBehaviour
    {
        protected readonly List<ListViewItem> items = new List<ListViewItem>();
        protected readonly List<int> selectedIndicies = new List<int>();

        public ListViewCustomEvent OnSelectObject = new ListViewCustomEvent();
        public ListViewCustomEvent OnDeselectObject = new ListViewCustomEvent();
        public ListViewCustomEvent OnPointerEnterObject = new ListViewCustomEvent();
        public ListViewCustomEvent OnPointerExitObject = new ListViewCustomEvent();

        public int SelectedIndex => selectedIndicies.Count > 0 ? selectedIndicies[selectedIndicies.Count - 1] : -1;

        // Takes an item component into the list; returns its index.
        public virtual int Add(ListViewItem item)
        {
            item.Owner = this;
            item.Index = items.Count;
            items.Add(item);
            return item.Index;
        }

        public virtual bool IsValid(int index)
        {
            return index >= 0 && index < items.Count;
        }

        // One item selected at a time: the one before is deselected.
        public void Select(int index)
        {
            if (!IsValid(index) || selectedIndicies.Contains(index))
                return;
            foreach (int old in selectedIndicies.ToArray())
            {
                selectedIndicies.Remove(old);
                OnDeselectObject.Invoke(old);
            }
            selectedIndicies.Add(index);
            OnSelectObject.Invoke(index);
        }
    }
}
