// Stand-in for DevExpress (commercial UI suite, not served): the settings of a combo box: the items of its drop-down.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items = new OwnedCollection<object>(i => OnPropertiesChanged(), i => OnPropertiesChanged());
        }

        public OwnedCollection<object> Items { get; }
        public int DropDownRows { get; set; } = 7;
        public bool CaseSensitiveSearch { get; set; }
        public bool AutoComplete { get; set; } = true;

        public event EventHandler SelectedIndexChanged;

        public void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
        }

        protected override BaseEdit NewEditor()
        {
            return new ComboBoxEdit();
        }

        /// <summary>
        /// Assign here does not copy AutoComplete, unlike DevExpress, whose Assign carries that
        /// setting over as well.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            RepositoryItemComboBox c = item as RepositoryItemComboBox;
            if (c != null)
            {
                Items.Clear();
                foreach (object i in c.Items) Items.Add(i);
                DropDownRows = c.DropDownRows;
                CaseSensitiveSearch = c.CaseSensitiveSearch;
                SelectedIndexChanged = c.SelectedIndexChanged;
            }
            base.Assign(item);
        }
    }
}
