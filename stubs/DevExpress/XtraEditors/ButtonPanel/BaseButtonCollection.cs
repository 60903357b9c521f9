// Stand-in for DevExpress (commercial UI suite, not served): the buttons of a button panel or a group's header.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonCollection : Collection<IBaseButton>
    {
        /// <summary>Raised when a button is added or removed or its settings change.</summary>
        public event EventHandler CollectionChanged;

        public void AddRange(IBaseButton[] buttons)
        {
            foreach (IBaseButton b in buttons) Add(b);
        }

        /// <summary>The button with this caption, or null.</summary>
        public IBaseButton this[string caption]
        {
            get
            {
                foreach (IBaseButton b in this)
                    if (b.Properties.Caption == caption) return b;
                return null;
            }
        }

        protected override void InsertItem(int index, IBaseButton item)
        {
            base.InsertItem(index, item);
            item.Properties.Changed += OnChanged;
            OnChanged(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Properties.Changed -= OnChanged;
            base.RemoveItem(index);
            OnChanged(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (IBaseButton b in this) b.Properties.Changed -= OnChanged;
            base.ClearItems();
            OnChanged(this, EventArgs.Empty);
        }

        void OnChanged(object sender, EventArgs e)
        {
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
