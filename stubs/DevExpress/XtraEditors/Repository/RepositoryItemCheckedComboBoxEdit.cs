// Stand-in for DevExpress (commercial UI suite, not served): the settings of a drop-down of check boxes: the items, from its own list or from a data
// source; the value is the checked items' values joined by SeparatorChar.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new OwnedCollection<CheckedListBoxItem>(i => OnPropertiesChanged(), i => OnPropertiesChanged());
        }

        public OwnedCollection<CheckedListBoxItem> Items { get; }
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;

        /// <summary>The items to choose from: the data source's rows, else Items.</summary>
        public List<CheckedListBoxItem> GetItems()
        {
            if (DataSource == null) return Items.ToList();
            List<CheckedListBoxItem> list = new List<CheckedListBoxItem>();
            foreach (object row in GetRows())
                list.Add(new CheckedListBoxItem(GetRowValue(row, ValueMember), (GetRowValue(row, DisplayMember) ?? "").ToString()));
            return list;
        }

        /// <summary>The values that a value of the editor names.</summary>
        public string[] SplitValue(object value)
        {
            if (value == null) return new string[0];
            return value.ToString().Split(SeparatorChar).Select(v => v.Trim()).Where(v => v.Length > 0).ToArray();
        }

        /// <summary>The value of the editor for these checked values.</summary>
        public string JoinValues(IEnumerable<object> values)
        {
            return string.Join(SeparatorChar + " ", values.Select(v => v == null ? "" : v.ToString()));
        }

        protected override string FormatValue(object value)
        {
            string[] keys = SplitValue(value);
            IEnumerable<string> shown = GetItems().Where(i => keys.Contains((i.Value ?? "").ToString())).Select(i => i.ToString());
            return string.Join(SeparatorChar + " ", shown);
        }

        protected override BaseEdit NewEditor()
        {
            return new CheckedComboBoxEdit();
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemCheckedComboBoxEdit c = item as RepositoryItemCheckedComboBoxEdit;
            if (c != null)
            {
                Items.Clear();
                foreach (CheckedListBoxItem i in c.Items) Items.Add(i);
                SeparatorChar = c.SeparatorChar; SelectAllItemVisible = c.SelectAllItemVisible;
            }
            base.Assign(item);
        }
    }
}
