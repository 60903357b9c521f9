using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 横向体检结果: a client's results of a check-up side by side in one row, to look at or export
    /// to Excel.
    /// </summary>
    public class FrmExportHZ : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraGrid.GridControl grdResult;
        private DevExpress.XtraGrid.Views.Grid.GridView grvResult;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnExport;

        public FrmExportHZ()
        {
            InitializeComponent();
        }

        /// <summary>Shows a group's results, a row a check-up (one column an item).</summary>
        public void SetGroup_HXTJ(DataTable results)
        {
            SetPerson_HXTJ(results);
            this.Text = "团体横向体检结果";
        }

        /// <summary>Shows the results (one column an item).</summary>
        public void SetPerson_HXTJ(DataTable results)
        {
            grdResult.DataSource = results;
            CommonAccess.GridClass.SetCellVisible(grvResult, "REG_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvResult, "CID", false);
            grvResult.BestFitColumns();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel|*.xlsx", FileName = "横向体检结果.xlsx" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    grvResult.ExportToXlsx(dialog.FileName);
                }
            }
        }

        private void InitializeComponent()
        {
            this.grdResult = new DevExpress.XtraGrid.GridControl();
            this.grvResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            this.grdResult.Dock = DockStyle.Fill;
            this.grdResult.MainView = this.grvResult;
            this.grdResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvResult });
            this.grvResult.GridControl = this.grdResult;
            this.grvResult.OptionsBehavior.Editable = false;
            this.grvResult.OptionsView.ShowGroupPanel = false;
            this.grvResult.OptionsView.ColumnAutoWidth = false;
            this.panelButtons.Controls.Add(this.btnExport);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 40;
            this.btnExport.Location = new System.Drawing.Point(10, 8);
            this.btnExport.Size = new System.Drawing.Size(100, 25);
            this.btnExport.Text = "导出Excel";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.ClientSize = new System.Drawing.Size(800, 300);
            this.Controls.Add(this.grdResult);
            this.Controls.Add(this.panelButtons);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "横向体检结果";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
