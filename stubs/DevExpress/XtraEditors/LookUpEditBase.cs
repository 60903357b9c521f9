// Stand-in for DevExpress (commercial UI suite, not served): the base of the lookups. Its value
// is a row's ValueMember and it shows that row's DisplayMember. Typed text picks the row whose
// display text it is (or begins), on Enter or on leaving; the drop-down lists the rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEditBase();
        }

        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        /// <summary>The data-source row of the value, or null.</summary>
        public object GetSelectedDataRow()
        {
            return Properties.GetDataSourceRowByKeyValue(EditValue);
        }

        /// <summary>A field of the data-source row of the value, or null.</summary>
        public object GetColumnValue(string fieldName)
        {
            return Properties.GetRowValue(GetSelectedDataRow(), fieldName);
        }

        /// <summary>The columns the drop-down shows: field name and caption.</summary>
        protected virtual List<KeyValuePair<string, string>> PopupColumns()
        {
            return new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(Properties.DisplayMember, Properties.DisplayMember) };
        }

        /// <summary>The first row whose display text begins with the text, or -1.</summary>
        int FindRow(IList rows, string text)
        {
            if (string.IsNullOrEmpty(text)) return -1;
            StringComparison cmp = Properties.CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int i = 0; i < rows.Count; i++)
            {
                object shown = Properties.GetRowValue(rows[i], Properties.DisplayMember);
                if (shown != null && shown.ToString().StartsWith(text, cmp)) return i;
            }
            return -1;
        }

        protected override void OnTextTyped()
        {
            if (Properties.ImmediatePopup && box.Focused) ShowPopup();
        }

        protected override void CommitText()
        {
            if (Properties.TextEditStyle != TextEditStyles.Standard || !TextTyped) return;
            object key = Properties.GetKeyValueByDisplayText(box.Text);
            if (key == null && box.Text.Length > 0)
            {
                IList rows = Properties.GetRows();
                int i = FindRow(rows, box.Text);
                if (i >= 0) key = Properties.GetRowValue(rows[i], Properties.ValueMember);
            }
            if (key != null || box.Text.Length == 0) ChangeValueByUser(key);
            ShowValue();
        }

        public override string Text
        {
            get { return Properties.GetEditText(EditValue); }
            set { EditValue = Properties.GetKeyValueByDisplayText(value); }
        }

        protected override Control CreatePopupControl()
        {
            ListView list = CreateRowList();
            FillRowList(list, null);
            list.Height = Math.Max(1, Math.Min(10, list.Items.Count)) * 18 + (list.Columns.Count > 1 ? 24 : 6);
            return list;
        }

        /// <summary>A list in the drop-down's columns; picking a row in it closes the drop-down.</summary>
        protected ListView CreateRowList()
        {
            List<KeyValuePair<string, string>> columns = PopupColumns();
            ListView list = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, GridLines = true };
            list.HeaderStyle = columns.Count > 1 ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            foreach (KeyValuePair<string, string> c in columns) list.Columns.Add(c.Key, c.Value, Math.Max(60, Width / columns.Count - 4));
            list.ItemActivate += (s, e) => ClosePopup();
            list.Click += (s, e) => ClosePopup();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); };
            return list;
        }

        /// <summary>Lists the rows in which some column holds the text (all rows for none), the row
        /// of the value (or of the typed text) selected.</summary>
        protected void FillRowList(ListView list, string find)
        {
            IList rows = Properties.GetRows();
            list.BeginUpdate();
            list.Items.Clear();
            for (int r = 0; r < rows.Count; r++)
            {
                ListViewItem item = new ListViewItem { Tag = r };
                bool found = string.IsNullOrEmpty(find);
                for (int c = 0; c < list.Columns.Count; c++)
                {
                    object v = Properties.GetRowValue(rows[r], list.Columns[c].Name);
                    string text = v == null ? "" : v.ToString();
                    found |= text.IndexOf(find ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
                    if (c == 0) item.Text = text; else item.SubItems.Add(text);
                }
                if (found) list.Items.Add(item);
            }
            list.EndUpdate();
            int selected = Properties.GetDataSourceRowIndexByKeyValue(EditValue);
            if (selected < 0 && box.Focused) selected = FindRow(rows, box.Text);
            foreach (ListViewItem item in list.Items)
                if ((int)item.Tag == selected || (selected < 0 && !string.IsNullOrEmpty(find) && item.Index == 0))
                {
                    item.Selected = item.Focused = true;
                    item.EnsureVisible();
                    break;
                }
        }

        protected override void AcceptPopupValue(Control popup)
        {
            ListView list = popup as ListView ?? FindList(popup);
            if (list == null || list.SelectedItems.Count == 0) return;
            object row = Properties.GetRows()[(int)list.SelectedItems[0].Tag];
            ChangeValueByUser(Properties.GetRowValue(row, Properties.ValueMember));
            ShowValue();
        }

        static ListView FindList(Control parent)
        {
            foreach (Control c in parent.Controls)
                if (c is ListView) return (ListView)c;
            return null;
        }
    }
}
