// Stand-in for DevExpress (commercial UI suite, not served): the items of a checked list.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        /// <summary>Raised when an item is added or removed.</summary>
        public event EventHandler CollectionChanged;

        public void AddRange(CheckedListBoxItem[] items)
        {
            foreach (CheckedListBoxItem i in items) Add(i);
        }

        public void Add(object value, string description)
        {
            Add(new CheckedListBoxItem(value, description));
        }

        protected override void InsertItem(int index, CheckedListBoxItem item)
        {
            base.InsertItem(index, item);
            item.CheckStateChanged += OnChanged;
            OnChanged(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].CheckStateChanged -= OnChanged;
            base.RemoveItem(index);
            OnChanged(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (CheckedListBoxItem i in this) i.CheckStateChanged -= OnChanged;
            base.ClearItems();
            OnChanged(this, EventArgs.Empty);
        }

        void OnChanged(object sender, EventArgs e)
        {
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
