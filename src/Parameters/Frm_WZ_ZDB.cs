/*
 * Lists the entries of one category of the general dictionary and opens FrmCanShuAcs to add or
 * change them. The category id comes in as a string; given "", the form instead shows a picker of
 * five categories and rebinds whenever the choice changes. Each edit passes its row through the
 * static FrmCanShuAcs.SelectRow. When that dialog reports IsRefresh, the grid reloads and the
 * caller's refresh, if any, runs.
 */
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
    /// entries. Named no category (""), it offers the dictionaries the occupational import reads
    /// (ExlBF.importExcel_ZYB), one at a time.
    /// </summary>
    public class Frm_WZ_ZDB : XtraForm
    {
        int zdflbId;
        readonly Action refresh;
        readonly GridControl grdZdb = new GridControl();
        readonly GridView grvZdb = new GridView();
        readonly LookUpEdit lkpCategory = new LookUpEdit { Width = 160 };

        public Frm_WZ_ZDB(string zdflbId, Action refresh)
        {
            this.zdflbId = StaticTool.ToInt(zdflbId);
            this.refresh = refresh;
            grdZdb.MainView = grvZdb;
            grvZdb.GridControl = grdZdb;
            grvZdb.OptionsBehavior.Editable = false;
            // A double-click takes the same path as 修改: the focused row, if there is one.
            grvZdb.DoubleClick += btnModify_Click;
            grdZdb.Dock = DockStyle.Fill;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            foreach (string caption in new[] { "新增", "修改" })
            {
                SimpleButton button = new SimpleButton { Text = caption };
                // One side is wrapped in an EventHandler so the conditional expression has a type;
                // the caption alone picks the handler.
                button.Click += caption == "新增" ? new EventHandler(btnAdd_Click) : btnModify_Click;
                buttons.Controls.Add(button);
            }
            // Here zdflbId is the string parameter, not the int field, so only an empty string
            // shows the picker; null does not.
            if (zdflbId == "")
            {
                DataTable categories = new DataTable();
                categories.Columns.Add("ID", typeof(int));
                categories.Columns.Add("NAME", typeof(string));
                categories.Rows.Add(10001, "工种");
                categories.Rows.Add(10002, "车间");
                categories.Rows.Add(10003, "类别");
                categories.Rows.Add(10004, "有害因素");
                categories.Rows.Add(10005, "职业禁忌");
                lkpCategory.Properties.DataSource = categories;
                lkpCategory.Properties.DisplayMember = "NAME";
                lkpCategory.Properties.ValueMember = "ID";
                lkpCategory.EditValueChanged += (s, e) =>
                {
                    // Inside the constructor the bare name is the parameter, so the field is
                    // written through this.
                    this.zdflbId = StaticTool.ToInt(lkpCategory.EditValue);
                    Bind();
                };
                // The value is set after the handler is attached, so 工种 (10001) is bound as soon
                // as it changes; Load binds again.
                lkpCategory.EditValue = 10001;
                buttons.Controls.Add(lkpCategory);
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
            // Loads the entries of the current category; the second argument is always 1 here.
            grdZdb.DataSource = new Wz_zdbBF().GetDateByWZ_ZDFLB_ID(zdflbId, 1);
            // Every column except NAME, MEMO and PLACE is hidden, whatever the query returns.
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
            // SelectRow is cleared as soon as the modal dialog returns, so a later add does not
            // see this row.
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
