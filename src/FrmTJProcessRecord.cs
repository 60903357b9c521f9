/*
 * Records and shows the departments a client has reached. Pressing Enter in the barcode box lists
 * the recorded steps for that barcode. 录入 resolves the barcode to a registration, writes a step
 * for the chosen department and lists the steps again. The department list is loaded once on Load,
 * and Init_FrmTJProcessRecord hands out one shared window.
 */
using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检流程录入: the steps the client of a barcode went through; 录入 notes that he reached the
    /// department chosen.
    /// </summary>
    public partial class FrmTJProcessRecord : DevExpress.XtraEditors.XtraForm
    {
        private static FrmTJProcessRecord frmProcessRecord;

        /// <summary>The one window of the steps, made again once it was closed.</summary>
        public static FrmTJProcessRecord Init_FrmTJProcessRecord()
        {
            // A disposed window cannot be shown again, so a closed one is replaced. Otherwise the
            // same instance is returned, with its barcode and list still in place.
            if (frmProcessRecord == null || frmProcessRecord.IsDisposed)
            {
                frmProcessRecord = new FrmTJProcessRecord();
            }
            return frmProcessRecord;
        }

        /// <summary>
        /// Private so that callers must go through Init_FrmTJProcessRecord.
        /// </summary>
        private FrmTJProcessRecord()
        {
            InitializeComponent();
        }

        private void FrmTJProcessRecord_Load(object sender, EventArgs e)
        {
            lkpKs.Properties.DataSource = new CheckUpBF.Zj_main_checkBF().GetAllKsNameAndKsnameid();
            lkpKs.Properties.DisplayMember = "KSNAME";
            lkpKs.Properties.ValueMember = "KSNAMEID";
        }

        private void ShowSteps()
        {
            grdList.DataSource = new CheckUpBF.tj_process_recordBF().GetByBarcode(txtBarcode.Text.Trim());
            // The id column is hidden again on every reload, since each call binds a new table.
            CommonAccess.GridClass.SetCellVisible(grvList, "PROCESS_RECORD_ID", false);
            grvList.BestFitColumns();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowSteps();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int regId = new CheckUpBF.QueryBF().GetRegIDByBarcode(txtBarcode.Text.Trim());
            // A value of 0 or below is treated as no registration for the barcode, and nothing is
            // written.
            if (regId <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有该体检号的登记信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (lkpKs.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择科室！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CheckUpBE.tj_process_recordBE record = new CheckUpBE.tj_process_recordBE();
            record.Reg_Id = regId;
            record.Curr_KsId = CommonAccess.StaticTool.ToInt(lkpKs.EditValue);
            // The step's node name is the department's display text, and its id is the chosen
            // KSNAMEID.
            record.Node_Name = lkpKs.Text;
            string message = "";
            new CheckUpBF.tj_process_recordBF().InsertKs(record, ref message, 0);
            ShowSteps();
        }
    }
}
