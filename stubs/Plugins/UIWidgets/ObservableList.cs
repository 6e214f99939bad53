// Stand-in for UIWidgets' ObservableList<T>: a list that tells OnChange after every change.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace UIWidgets
{
    public class ObservableList<T> : Collection<T>
    {
        public event Action OnChange;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChange?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnChange?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChange?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChange?.Invoke();
        }

        // Puts the items in a new order without telling OnChange (the list view sorting its own data).
        internal void Reorder(List<T> ordered)
        {
            Items.Clear();
            foreach (T item in ordered)
                Items.Add(item);
        }
    }
}
