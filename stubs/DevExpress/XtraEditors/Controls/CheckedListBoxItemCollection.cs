// Stand-in for DevExpress (commercial UI suite, not served): the items of a checked list box, to
// which an item is also added by its value and text.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : OwnedCollection<CheckedListBoxItem>
    {
        public CheckedListBoxItemCollection(Action<CheckedListBoxItem> added, Action<CheckedListBoxItem> removed)
            : base(added, removed)
        {
        }

        /// <summary>Adds an unticked item of that value and text; its index.</summary>
        public int Add(object value, string description)
        {
            Add(new CheckedListBoxItem(value, description));
            return Count - 1;
        }
    }
}
