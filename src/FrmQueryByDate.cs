/*
 * Base form for lists over a range of days. A derived form overrides Query to fetch the rows and
 * HiddenColumns to name the columns to hide. btnQuery_Click checks the range, binds the result and
 * then hides those columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// A list of records between two dates (today by default) with 查询 and 打印; the form that
    /// derives from it says what it lists.
    /// </summary>
    public class FrmQueryByDate : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl panelQuery;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.DateEdit dateStart;
        protected DevExpress.XtraEditors.DateEdit dateEnd;
        protected DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        protected DevExpress.XtraGrid.GridControl grdList;
        protected DevExpress.XtraGrid.Views.Grid.GridView grvList;

        /// <summary>
        /// Protected, so only derived forms can build it; both days start at today.
        /// </summary>
        protected FrmQueryByDate()
        {
            InitializeComponent();
            dateStart.DateTime = DateTime.Today;
            dateEnd.DateTime = DateTime.Today;
        }

        /// <summary>The records from the start to the end day, both whole.</summary>
        protected virtual DataTable Query(DateTime start, DateTime end)
        {
            // The base version returns an empty table, so without an override the list stays
            // empty.
            return new DataTable();
        }

        /// <summary>The id columns the list keeps hidden.</summary>
        protected virtual string[] HiddenColumns
        {
            get { return new string[0]; }
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared. A start day later than the end day shows a message
            // and leaves the list as it was.
            if (dateStart.DateTime.Date > dateEnd.DateTime.Date)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The end becomes the last second of the end day: day D is passed as D 00:00:00 plus
            // one day minus one second, i.e. D 23:59:59, so records at any time on D are included.
            grdList.DataSource = Query(dateStart.DateTime.Date, dateEnd.DateTime.Date.AddDays(1).AddSeconds(-1));
            foreach (string column in HiddenColumns)
            {
                CommonAccess.GridClass.SetCellVisible(grvList, column, false);
            }
            // Column widths are fitted to the rows just bound.
            grvList.BestFitColumns();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            grdList.ShowPrintPreview();
        }

        private void InitializeComponent()
        {
            this.panelQuery = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelQuery.SuspendLayout();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Text = "日期从";
            this.dateStart.Location = new System.Drawing.Point(60, 10);
            this.dateStart.Size = new System.Drawing.Size(110, 20);
            this.labelControl2.Location = new System.Drawing.Point(180, 14);
            this.labelControl2.Text = "到";
            this.dateEnd.Location = new System.Drawing.Point(200, 10);
            this.dateEnd.Size = new System.Drawing.Size(110, 20);
            this.btnQuery.Location = new System.Drawing.Point(325, 8);
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnPrint.Location = new System.Drawing.Point(410, 8);
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.panelQuery.Controls.AddRange(new Control[] { this.labelControl1, this.dateStart, this.labelControl2, this.dateEnd, this.btnQuery, this.btnPrint });
            this.panelQuery.Dock = DockStyle.Top;
            this.panelQuery.Height = 42;
            this.grdList.Dock = DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvList });
            this.grvList.GridControl = this.grdList;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelQuery);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.panelQuery.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
