// Stand-in for DevExpress (commercial UI suite, not served): the items of a combo box's drop-down.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : Collection<object>
    {
        /// <summary>Raised when an item is added or removed.</summary>
        public event EventHandler CollectionChanged;

        public void AddRange(object[] items)
        {
            foreach (object i in items) Add(i);
        }

        public void AddRange(System.Collections.ICollection items)
        {
            foreach (object i in items) Add(i);
        }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        void OnChanged()
        {
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
