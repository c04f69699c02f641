// Stand-in for the DSkin library (not served by any registry): DSkin.Common.Collection<T>,
// a list that raises ItemAdded and ItemRemoved, as NavBarMenu and the grid columns use it.
using System;
using System.Collections.Generic;

namespace DSkin.Common
{
    public class CollectionEventArgs<T> : EventArgs
    {
        public CollectionEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; }
    }

    public class Collection<T> : System.Collections.ObjectModel.Collection<T>
    {
        public event EventHandler<CollectionEventArgs<T>> ItemAdded;

        public event EventHandler<CollectionEventArgs<T>> ItemRemoved;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ItemAdded?.Invoke(this, new CollectionEventArgs<T>(item));
        }

        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            base.SetItem(index, item);
            ItemRemoved?.Invoke(this, new CollectionEventArgs<T>(old));
            ItemAdded?.Invoke(this, new CollectionEventArgs<T>(item));
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            ItemRemoved?.Invoke(this, new CollectionEventArgs<T>(item));
        }

        protected override void ClearItems()
        {
            List<T> items = new List<T>(this);
            base.ClearItems();
            foreach (T item in items)
            {
                ItemRemoved?.Invoke(this, new CollectionEventArgs<T>(item));
            }
        }
    }
}
