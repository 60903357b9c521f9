/*
 * Lists a worker's chief-check records for a range of days and a state, and a double click sends
 * the chosen booking number back to the owning form. A static field keeps one window per process,
 * and Init_FrmCheckMainQuery builds a new one only after the old one is disposed. The query runs
 * only when the button is pressed, not when the window opens. The grid's columns are generated
 * from whatever table the business call returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CheckUpManager5
{
    /// <summary>
    /// 浏览: the doctor's chief checks and first reviews of a day range; a double click loads the
    /// client into the chief check that opened the window (its SetBarCode). One window for all.
    /// </summary>
    public class FrmCheckMainQuery : XtraForm
    {
        /// <summary>
        /// Shared by all callers. While this window is alive, the worker passed to a later
        /// Init_FrmCheckMainQuery call is ignored.
        /// </summary>
        static FrmCheckMainQuery instance;
        readonly Jb_worker_lstBE worker;
        private DateEdit dateStart;
        private DateEdit dateEnd;
        private RadioGroup radState;
        private GridControl grdQuery;
        private GridView grvQuery;

        /// <summary>The one window, made again once it was closed.</summary>
        public static FrmCheckMainQuery Init_FrmCheckMainQuery(Jb_worker_lstBE worker)
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new FrmCheckMainQuery(worker);
            }
            return instance;
        }

        /// <summary>
        /// Private, so windows can only be made through Init_FrmCheckMainQuery.
        /// </summary>
        FrmCheckMainQuery(Jb_worker_lstBE worker)
        {
            this.worker = worker;
            PanelControl top = new PanelControl { Dock = DockStyle.Top, Height = 40 };
            dateStart = new DateEdit { Name = "dateStart", Location = new System.Drawing.Point(8, 10), Width = 110, DateTime = DateTime.Today };
            dateEnd = new DateEdit { Name = "dateEnd", Location = new System.Drawing.Point(126, 10), Width = 110, DateTime = DateTime.Today };
            radState = new RadioGroup { Name = "radState", Location = new System.Drawing.Point(244, 6), Size = new System.Drawing.Size(170, 28) };
            radState.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "主检完"));
            radState.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "初审"));
            // 1 is the value of the first item, so the window starts on 主检完.
            radState.EditValue = 1;
            SimpleButton btnQuery = new SimpleButton { Name = "btnQuery", Text = "查询", Location = new System.Drawing.Point(422, 8), Width = 70 };
            btnQuery.Click += new EventHandler(btnQuery_Click);
            top.Controls.AddRange(new Control[] { dateStart, dateEnd, radState, btnQuery });
            grdQuery = new GridControl { Name = "grdQuery", Dock = DockStyle.Fill };
            grvQuery = new GridView(grdQuery) { Name = "grvQuery" };
            grvQuery.OptionsBehavior.Editable = false;
            grvQuery.OptionsView.ShowGroupPanel = false;
            grdQuery.MainView = grvQuery;
            grvQuery.DoubleClick += new EventHandler(grvQuery_DoubleClick);
            Controls.Add(grdQuery);
            Controls.Add(top);
            Text = "主检浏览";
            ClientSize = new System.Drawing.Size(620, 420);
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The range covers whole days, from 00:00:00 on the first date to 23:59:59 on the
            // last. A start and end on the same day gives that single day. Each part begins with "
            // and", so the text is added to a condition that already exists.
            string where = " and modify_time >= to_date('" + dateStart.DateTime.ToString("yyyy-MM-dd") + " 00:00:00','yyyy-mm-dd hh24:mi:ss')"
                + " and modify_time <= to_date('" + dateEnd.DateTime.ToString("yyyy-MM-dd") + " 23:59:59','yyyy-mm-dd hh24:mi:ss')";
            // radState's item value, 1 or 0, is passed as the state. Each query binds a new table,
            // and the grid generates its columns again.
            grdQuery.DataSource = new Zj_main_checkBF().GetDocMianCheckList(worker.Worker_id, where, Convert.ToInt32(radState.EditValue));
            foreach (string hidden in new[] { "REG_ID", "BARCODE", "NAME", "CREATE_TIME", "MODIFY_TIME" })
            {
                // Columns are looked up by name and skipped when missing, so a result without one
                // of them does not throw.
                if (grvQuery.Columns[hidden] != null) grvQuery.Columns[hidden].Visible = false;
            }
        }

        /// <summary>Loads the client into the chief check that opened the window.</summary>
        private void grvQuery_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grvQuery.GetFocusedDataRow();
            // Nothing happens without a focused data row, or when the window was shown without an
            // owner.
            if (row == null || Owner == null) return;
            // Found by reflection, so the owner must have a public method SetBarCode that takes
            // one string. The row must have a 预约单号 column.
            Owner.GetType().GetMethod("SetBarCode").Invoke(Owner, new object[] { row["预约单号"].ToString() });
        }
    }
}
