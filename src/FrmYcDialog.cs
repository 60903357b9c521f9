using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 历次结果: the client's earlier results of the item the entry grid is on, beside the entry
    /// form while its focus moves from item to item (one window for all).
    /// </summary>
    public class FrmYcDialog : XtraForm
    {
        static FrmYcDialog instance;
        private GridControl grdHistory;
        private GridView grvHistory;

        /// <summary>The one window, made again once it was closed.</summary>
        public static FrmYcDialog InitFrmYcDialog()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmYcDialog();
            }
            return instance;
        }

        FrmYcDialog()
        {
            grdHistory = new GridControl { Dock = DockStyle.Fill, Name = "grdHistory" };
            grvHistory = new GridView(grdHistory) { Name = "grvHistory" };
            grvHistory.OptionsBehavior.Editable = false;
            grdHistory.MainView = grvHistory;
            Controls.Add(grdHistory);
            Text = "历次检查结果";
            ClientSize = new System.Drawing.Size(460, 220);
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(Screen.PrimaryScreen.WorkingArea.Width - 480, 120);
        }

        /// <summary>Shows the client's results of the item on earlier visits; false when there are none.</summary>
        public bool FillGrid(int cid, int itemID)
        {
            DataTable dt = new QueryBF().GetTable("select t.check_time 检查时间, t.check_rusult 检查结果, f.check_result_flag_name 是否异常, t.memo 参考范围"
                + " from tj_check_item t join tj_regist r on r.reg_id = t.reg_id"
                + " left join xm_check_result_state f on f.check_result_flag_id = t.check_result_flag_id"
                + " where r.cid = ? and t.item_id = ? and t.is_checked = 1 order by t.check_time desc", cid, itemID);
            grdHistory.DataSource = dt;
            grvHistory.BestFitColumns();
            return dt.Rows.Count > 0;
        }
    }
}
