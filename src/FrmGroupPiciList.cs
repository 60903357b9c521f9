using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 选择批次: the batches of the groups chosen before; the ticked ones' names, joined by commas,
    /// are left in strBatchList (which holds the earlier choice while the list opens).
    /// </summary>
    public class FrmGroupPiciList : XtraForm
    {
        /// <summary>The chosen batches' names joined by commas; "" when none was chosen.</summary>
        public static string strBatchList = string.Empty;
        private GridControl grdBatch;
        private GridView grvBatch;
        private SimpleButton btnOK;

        public FrmGroupPiciList()
        {
            grdBatch = new GridControl { Name = "grdBatch", Dock = DockStyle.Fill };
            grvBatch = new GridView(grdBatch) { Name = "grvBatch" };
            grdBatch.MainView = grvBatch;
            btnOK = new SimpleButton { Name = "btnOK", Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(grdBatch);
            Controls.Add(btnOK);
            Text = "选择批次";
            ClientSize = new System.Drawing.Size(360, 400);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Lists the batches of the groups (their ids joined by commas), the earlier choice ticked.</summary>
        public void Init_Grid(string groupIds)
        {
            string[] ids = groupIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            DataTable dt = new QueryBF().GetTable("select b.batch_name 批次, g.group_name 团体 from tt_gr_batch b join tt_groups g on g.group_id = b.group_id"
                + " where b.use_state_id = 1 and b.group_id in (" + string.Join(", ", Array.ConvertAll(ids, i => "?")) + ") order by b.gr_batch_id",
                Array.ConvertAll(ids, i => (object)i.Trim()));
            dt.Columns.Add("选择", typeof(bool)).SetOrdinal(0);
            List<string> chosen = new List<string>(strBatchList.Split(','));
            foreach (DataRow dr in dt.Rows)
            {
                dr["选择"] = chosen.Contains(dr["批次"].ToString());
            }
            grdBatch.DataSource = dt;
            grvBatch.Columns["批次"].OptionsColumn.AllowEdit = false;
            grvBatch.Columns["团体"].OptionsColumn.AllowEdit = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            grvBatch.CloseEditor();
            List<string> chosen = new List<string>();
            foreach (DataRow dr in ((DataTable)grdBatch.DataSource).Rows)
            {
                if (dr["选择"] is bool && (bool)dr["选择"])
                {
                    chosen.Add(dr["批次"].ToString());
                }
            }
            strBatchList = string.Join(",", chosen);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
