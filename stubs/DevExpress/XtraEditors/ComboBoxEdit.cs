// Stand-in for DevExpress (commercial UI suite, not served): a combo box. Its drop-down lists
// Properties.Items; the picked item (or the typed text) is its EditValue; SelectedIndex is the
// value's place in the items, and SelectedIndexChanged follows it.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        public int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; }
            set { EditValue = value; }
        }

        int IndexOf(object value)
        {
            if (value == null) return -1;
            int i = Properties.Items.IndexOf(value);
            if (i >= 0) return i;
            string text = value.ToString();
            for (i = 0; i < Properties.Items.Count; i++)
                if (Properties.Items[i] != null && Properties.Items[i].ToString() == text) return i;
            return -1;
        }

        protected override int ValueIndex { get { return SelectedIndex; } }

        protected override void OnSelectedIndexChanged()
        {
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The drop-down in this stub is a plain WinForms ListBox drawn by Windows, unlike
        /// DevExpress, whose drop-down list is its own skinned control.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            ListBox list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle };
            foreach (object item in Properties.Items) list.Items.Add(item ?? "");
            list.Height = Math.Max(1, Math.Min(Properties.DropDownRows, list.Items.Count)) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) ClosePopup(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); };
            return list;
        }

        protected override void AcceptPopupValue(Control popup)
        {
            int index = ((ListBox)popup).SelectedIndex;
            if (index >= 0) ChangeValueByUser(Properties.Items[index]);
            ShowValue();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.Alt || Properties.ReadOnly || Properties.Items.Count == 0) return;
            if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) return;
            int index = Math.Max(0, Math.Min(Properties.Items.Count - 1, SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1)));
            ChangeValueByUser(Properties.Items[index]);
            ShowValue();
            e.Handled = true;
        }
    }
}
