/*
 * Shows a copy of the caller's label table with a tick column in front and, on 打印, raises
 * EvenSetSelectSource with only the ticked rows. The window prints nothing itself and stays open
 * after the event; ticking does not change the caller's table.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 条码预览: the tube labels of a registration; those ticked are handed back to print through
    /// EvenSetSelectSource.
    /// </summary>
    public class FrmShowBarcode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Hands the labels chosen to print.</summary>
        public delegate void SetSelectSource(DataTable labels);

        /// <summary>The labels chosen, when 打印 is clicked.</summary>
        public event SetSelectSource EvenSetSelectSource;

        private readonly DataTable labels;
        private DevExpress.XtraGrid.GridControl grdBarcode;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBarcode;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public FrmShowBarcode(DataTable labels)
        {
            InitializeComponent();
            // A table that already has 选择 keeps its own values; otherwise the new bool column goes
            // first and every label starts ticked.
            this.labels = labels.Copy();
            if (!this.labels.Columns.Contains("选择"))
            {
                this.labels.Columns.Add("选择", typeof(bool)).SetOrdinal(0);
                foreach (DataRow row in this.labels.Rows)
                {
                    row["选择"] = true;
                }
            }
            grdBarcode.DataSource = this.labels;
        }

        /// <summary>Opens the labels with a caption of its own (预览).</summary>
        public FrmShowBarcode(DataTable labels, string caption) : this(labels)
        {
            Text = "条码" + caption;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Pushes a tick still being edited into its row, so the last click is counted.
            grvBarcode.CloseEditor();
            grvBarcode.UpdateCurrentRow();
            // Clone copies only the columns, so chosen starts empty with the same shape.
            DataTable chosen = labels.Clone();
            foreach (DataRow row in labels.Rows)
            {
                // A value that is not a bool, such as DBNull, counts as unticked.
                if (row["选择"] is bool && (bool)row["选择"])
                {
                    chosen.ImportRow(row);
                }
            }
            if (chosen.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要打印的条码！", "提示");
                return;
            }
            // With no handler attached the chosen rows are dropped.
            if (EvenSetSelectSource != null)
            {
                EvenSetSelectSource(chosen);
            }
        }

        private void InitializeComponent()
        {
            this.grdBarcode = new DevExpress.XtraGrid.GridControl();
            this.grvBarcode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.grdBarcode.Dock = DockStyle.Fill;
            this.grdBarcode.MainView = this.grvBarcode;
            this.grdBarcode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvBarcode });
            this.grvBarcode.GridControl = this.grdBarcode;
            this.grvBarcode.OptionsView.ShowGroupPanel = false;
            this.panelButtons.Controls.Add(this.btnPrint);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 40;
            this.btnPrint.Location = new System.Drawing.Point(470, 8);
            this.btnPrint.Size = new System.Drawing.Size(90, 25);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(570, 8);
            this.btnClose.Size = new System.Drawing.Size(90, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += (s, e) => Close();
            this.ClientSize = new System.Drawing.Size(680, 360);
            this.Controls.Add(this.grdBarcode);
            this.Controls.Add(this.panelButtons);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "条码预览";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
