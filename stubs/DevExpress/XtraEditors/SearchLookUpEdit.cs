// Stand-in for DevExpress (commercial UI suite, not served): a lookup whose drop-down has a search
// box above the rows (it keeps the rows in which some column holds the text) and, when
// Properties.ShowAddNewButton, a button that asks AddNewValue for a new value.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSearchLookUpEdit();
        }

        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)base.Properties; } }

        protected override Control CreatePopupControl()
        {
            ListView list = CreateRowList();
            list.Dock = DockStyle.Fill;
            FillRowList(list, null);
            TextBox find = new TextBox { Dock = DockStyle.Top };
            find.TextChanged += (s, e) => FillRowList(list, find.Text);
            find.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) ClosePopup();
                else if (e.KeyCode == Keys.Down) list.Focus();
            };
            Panel panel = new Panel { Height = 260 };
            panel.Controls.Add(list);
            panel.Controls.Add(find);
            if (Properties.ShowAddNewButton)
            {
                Button add = new Button { Text = "新增", Dock = DockStyle.Bottom };
                add.Click += (s, e) => AddNew();
                panel.Controls.Add(add);
            }
            panel.Enter += (s, e) => find.Focus();
            return panel;
        }

        void AddNew()
        {
            AddNewValueEventArgs e = new AddNewValueEventArgs();
            Properties.RaiseAddNewValue(this, e);
            if (e.Cancel || e.NewValue == null) return;
            CancelPopup();
            EditValue = e.NewValue;
        }
    }
}
