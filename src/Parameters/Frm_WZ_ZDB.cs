using System;
using System.Data;
using System.Windows.Forms;
using CommonAccess;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 字典维护：the entries of one category of the general dictionary (wz_zdb), added and changed
    /// in FrmCanShuAcs. The caller's refresh runs after each change, so its lists take the new
    /// entries.
    /// </summary>
    public class Frm_WZ_ZDB : XtraForm
    {
        readonly int zdflbId;
        readonly Action refresh;
        readonly GridControl grdZdb = new GridControl();
        readonly GridView grvZdb = new GridView();

        public Frm_WZ_ZDB(string zdflbId, Action refresh)
        {
            this.zdflbId = StaticTool.ToInt(zdflbId);
            this.refresh = refresh;
            grdZdb.MainView = grvZdb;
            grvZdb.GridControl = grdZdb;
            grvZdb.OptionsBehavior.Editable = false;
            grvZdb.DoubleClick += btnModify_Click;
            grdZdb.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            foreach (string caption in new[] { "新增", "修改" })
            {
                SimpleButton button = new SimpleButton { Text = caption };
                button.Click += caption == "新增" ? new EventHandler(btnAdd_Click) : btnModify_Click;
                buttons.Controls.Add(button);
            }
            Controls.Add(grdZdb);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(480, 420);
            StartPosition = FormStartPosition.CenterParent;
            Text = "字典维护";
            Load += (s, e) => Bind();
        }

        void Bind()
        {
            grdZdb.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(zdflbId, 1);
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in grvZdb.Columns)
                c.Visible = c.FieldName == "NAME" || c.FieldName == "MEMO" || c.FieldName == "PLACE";
            GridClass.DeSetHeaderCaption(grvZdb, "NAME", "名称");
            GridClass.DeSetHeaderCaption(grvZdb, "MEMO", "备注");
            GridClass.DeSetHeaderCaption(grvZdb, "PLACE", "排序");
        }

        /// <summary>Opens the entry dialog on a row (null: a new entry) and takes its change.</summary>
        void Edit(DataRow row)
        {
            FrmCanShuAcs.SelectRow = row;
            new FrmCanShuAcs(zdflbId).ShowDialog();
            FrmCanShuAcs.SelectRow = null;
            if (FrmCanShuAcs.IsRefresh)
            {
                Bind();
                if (refresh != null) refresh();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Edit(null);
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow row = grvZdb.GetFocusedDataRow();
            if (row != null) Edit(row);
        }
    }
}
