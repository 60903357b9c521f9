// Stand-in for DevExpress (commercial UI suite, not served): a drop-down of check boxes, a
// WinForms CheckedListBox, over Properties.Items or a data source. Its value is the checked
// items' values joined by Properties.SeparatorChar; it shows their texts.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        /// <summary>Shows the text of the value again (after the items changed).</summary>
        public void RefreshEditValue()
        {
            ShowValue();
        }

        protected override void OnTextTyped() { }

        protected override Control CreatePopupControl()
        {
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false };
            string[] values = Properties.SplitValue(EditValue);
            foreach (CheckedListBoxItem item in Properties.GetItems())
                list.Items.Add(item, values.Contains((item.Value ?? "").ToString()));
            list.Height = System.Math.Max(1, System.Math.Min(10, list.Items.Count)) * list.ItemHeight + 6;
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); };
            return list;
        }

        protected override void AcceptPopupValue(Control popup)
        {
            IEnumerable<object> values = ((CheckedListBox)popup).CheckedItems.Cast<CheckedListBoxItem>().Select(i => i.Value);
            ChangeValueByUser(Properties.JoinValues(values));
            ShowValue();
        }

        /// <summary>Closing by a click outside keeps the checks (they are the choice itself).</summary>
        protected override void OnPopupClosing(ToolStripDropDownClosingEventArgs e, ref PopupCloseMode mode)
        {
            if (mode == PopupCloseMode.Cancel && e.CloseReason == ToolStripDropDownCloseReason.AppClicked) mode = PopupCloseMode.Normal;
        }
    }
}
