// Stand-in for DevExpress (commercial UI suite, not served): the list behind the suite's many
// collections (bars, items, links, series, gauges...). It tells its owner what was added or
// removed, so the owner can show it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress
{
    public class OwnedCollection<T> : Collection<T>
    {
        readonly Action<T> added;
        readonly Action<T> removed;

        public OwnedCollection() { }

        public OwnedCollection(Action<T> added, Action<T> removed = null)
        {
            this.added = added;
            this.removed = removed;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }

        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            base.SetItem(index, item);
            removed?.Invoke(old);
            added?.Invoke(item);
        }

        protected override void RemoveItem(int index)
        {
            T old = this[index];
            base.RemoveItem(index);
            removed?.Invoke(old);
        }

        protected override void ClearItems()
        {
            List<T> old = new List<T>(this);
            base.ClearItems();
            if (removed != null) foreach (T item in old) removed(item);
        }
    }
}
