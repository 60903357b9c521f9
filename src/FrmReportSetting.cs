/*
 * Shows the saved report-setting rows in a read-only grid and copies the focused row's 内容 into the
 * memo box. Saving writes the memo text back for that row's REPORT_SETTING_ID, together with
 * workerId, and then reloads the grid. The constructor must create the controls before
 * LoadSettings binds data.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 团检报表模版设置: the texts of the group report's fixed parts (报表封面, 目录, 服务机构, 服务理念,
    /// 主要仪器); pick a part, write its text, 保存 keeps it.
    /// </summary>
    public class FrmReportSetting : DevExpress.XtraEditors.XtraForm
    {
        private readonly int workerId;
        private DevExpress.XtraGrid.GridControl grdSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSetting;
        private DevExpress.XtraEditors.MemoEdit memoContent;
        private DevExpress.XtraEditors.SimpleButton btnSave;

        public FrmReportSetting(int workerId)
        {
            this.workerId = workerId;
            InitializeComponent();
            LoadSettings();
        }

        private void LoadSettings()
        {
            grdSetting.DataSource = new CheckUpBF.Report_settingBF().GetAll();
            CommonAccess.GridClass.SetCellVisible(grvSetting, "REPORT_SETTING_ID", false);
            // Fills the memo for whichever row is focused after binding. The handler never reads
            // e, so passing null is accepted.
            grvSetting_FocusedRowChanged(grvSetting, null);
        }

        private void grvSetting_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = grvSetting.GetFocusedDataRow();
            // When the grid has no rows, the memo is cleared instead of reading a missing row.
            memoContent.Text = dr == null ? "" : dr["内容"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRow dr = grvSetting.GetFocusedDataRow();
            if (dr == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择要设置的报表内容！", "提示");
                return;
            }
            // LoadSettings rebinds the grid, so the handle is kept and restored afterwards to
            // return focus to the edited row. For example, handle 2 stays on the third row.
            int handle = grvSetting.FocusedRowHandle;
            string message = new CheckUpBF.Report_settingBF().Update(CommonAccess.StaticTool.ToInt(dr["REPORT_SETTING_ID"]), memoContent.Text, workerId);
            // An empty string from Update means success; any other text is shown as it was
            // returned.
            DevExpress.XtraEditors.XtraMessageBox.Show(message == "" ? "保存成功！" : message, "团检报表模版设置");
            LoadSettings();
            grvSetting.FocusedRowHandle = handle;
        }

        private void InitializeComponent()
        {
            this.grdSetting = new DevExpress.XtraGrid.GridControl();
            this.grvSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.memoContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.grdSetting.Dock = DockStyle.Left;
            this.grdSetting.MainView = this.grvSetting;
            this.grdSetting.Size = new System.Drawing.Size(260, 400);
            this.grdSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvSetting });
            this.grvSetting.GridControl = this.grdSetting;
            this.grvSetting.OptionsBehavior.Editable = false;
            this.grvSetting.OptionsView.ShowGroupPanel = false;
            this.grvSetting.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvSetting_FocusedRowChanged);
            this.memoContent.Dock = DockStyle.Fill;
            this.btnSave.Dock = DockStyle.Bottom;
            this.btnSave.Size = new System.Drawing.Size(600, 30);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(700, 430);
            this.Controls.Add(this.memoContent);
            this.Controls.Add(this.grdSetting);
            this.Controls.Add(this.btnSave);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "团检报表模版设置";
            this.ResumeLayout(false);
        }
    }
}
