using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// The back office's screens that give each row of a list (a barcode group, a combo, a doctor)
    /// the members ticked in a second list (combos, items, client grades): picking a row ticks its
    /// members, 保存 keeps the ticks.
    /// </summary>
    public abstract class FrmTickList : XtraForm
    {
        protected readonly int workID;
        readonly string ownerID;
        readonly GridControl grdOwners = new GridControl();
        readonly GridView grvOwners = new GridView();
        readonly CheckedListBoxControl lstMembers = new CheckedListBoxControl();
        readonly SimpleButton btnSave = new SimpleButton();

        /// <param name="ownerID">the id column of the rows of the first list; their other columns show</param>
        protected FrmTickList(int workID, string caption, string ownerID)
        {
            this.workID = workID;
            this.ownerID = ownerID;
            Text = caption;
            Size = new Size(760, 520);
            grdOwners.Name = "grdOwners";
            grdOwners.MainView = grvOwners;
            grvOwners.GridControl = grdOwners;
            grvOwners.OptionsBehavior.Editable = false;
            grvOwners.OptionsView.ShowGroupPanel = false;
            grdOwners.Dock = DockStyle.Left;
            grdOwners.Width = 330;
            lstMembers.Name = "lstMembers";
            lstMembers.Dock = DockStyle.Fill;
            lstMembers.CheckOnClick = true;
            btnSave.Text = "保存";
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Click += btnSave_Click;
            Controls.Add(lstMembers);
            Controls.Add(grdOwners);
            Controls.Add(btnSave);
            grvOwners.FocusedRowChanged += (s, e) => ShowTicks();
        }

        /// <summary>The rows of the first list.</summary>
        protected abstract DataTable Owners();

        /// <summary>The members that can be ticked: their id (first column) and name (second).</summary>
        protected abstract DataTable Members();

        /// <summary>The members of the row (their id in the first column).</summary>
        protected abstract DataTable Ticked(int owner);

        /// <summary>Keeps those members for the row; "" when done, else why not.</summary>
        protected abstract string Save(int owner, IList<int> members);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (DataRow r in Members().Rows)
                lstMembers.Items.Add(new CheckedListBoxItem(StaticTool.ToInt(r[0]), r[1].ToString()));
            grdOwners.DataSource = Owners();
            if (grvOwners.Columns[ownerID] != null) grvOwners.Columns[ownerID].Visible = false;
            ShowTicks();
        }

        /// <summary>The id of the picked row (0: none).</summary>
        int Owner
        {
            get { return StaticTool.ToInt(grvOwners.GetFocusedRowCellValue(ownerID)); }
        }

        void ShowTicks()
        {
            if (lstMembers.Items.Count == 0) return;
            HashSet<int> ticked = new HashSet<int>();
            if (Owner != 0)
                foreach (DataRow r in Ticked(Owner).Rows) ticked.Add(StaticTool.ToInt(r[0]));
            foreach (CheckedListBoxItem item in lstMembers.Items)
                item.CheckState = ticked.Contains((int)item.Value) ? CheckState.Checked : CheckState.Unchecked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Owner == 0)
            {
                XtraMessageBox.Show("请先选择一条记录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<int> members = new List<int>();
            foreach (CheckedListBoxItem item in lstMembers.Items)
                if (item.CheckState == CheckState.Checked) members.Add((int)item.Value);
            string err = Save(Owner, members);
            if (err != "")
            {
                XtraMessageBox.Show(err, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
