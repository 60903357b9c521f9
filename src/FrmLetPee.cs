/*
 * Lists the sample tubes registered for one exam number and records each tube not yet taken as
 * taken. Enter in the barcode box calls ShowTubes, which loads the grid through the Samples filter
 * and relabels it. The confirm button then walks the grid's DataTable, inserts a record for every
 * tube with no BLOOD_REC_ID, and reloads the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 留样登记: the samples the draw room leaves out (urine, stool, leucorrhoea): the tubes of the
    /// client of a barcode, and 留样确认 records those not taken yet as taken.
    /// </summary>
    public partial class FrmLetPee : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The tube groups of the samples this room takes (the draw room's are the others).</summary>
        private const string Samples = " and bar_gr_type_id in (GetBaiDaiTypeID(), GetPeeTypeID(), GetBianTypeID())";
        /// <summary>
        /// Worker passed to the constructor; its Worker_id is written as creator of every record
        /// inserted in btnOK_Click.
        /// </summary>
        private Jb_worker_lstBE jb_worker;

        public FrmLetPee(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            this.jb_worker = jb_worker;
        }

        private void ShowTubes()
        {
            // The Samples clause is appended to the query so only this room's sample types come
            // back; the DataSource is replaced on each call, so btnOK_Click always works on the
            // last loaded table.
            grdList.DataSource = new CheckUpBF.Tj_CxBF().GetCxRegBarGroupByBarcode(txtBarcode.Text.Trim(), Samples);
            // BLOOD_REC_ID is hidden but still read by btnOK_Click to tell taken tubes from
            // untaken ones.
            foreach (string column in new[] { "REG_ID", "CID", "BAR_GR_ID", "BAR_GR_TYPE_ID", "IS_AFTER_EAT", "BLOOD_REC_ID", "CREATE_BY", "TUBE_BAR" })
            {
                CommonAccess.GridClass.SetCellVisible(grvList, column, false);
            }
            string[][] captions = { new[] { "REG_BAR_GR_ID", "样本条码" }, new[] { "CCODE", "档案号" }, new[] { "BARCODE", "体检号" }, new[] { "NAME", "姓名" },
                new[] { "SEX_NAME", "性别" }, new[] { "BAR_GR_NAME", "样本" }, new[] { "TUBE_CLOUR_TYPE_NAME", "容器" }, new[] { "COM_NAMES", "组合" }, new[] { "BLOOD_TIME", "留样时间" } };
            foreach (string[] caption in captions)
            {
                CommonAccess.GridClass.DeSetHeaderCaption(grvList, caption[0], caption[1]);
            }
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowTubes();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable tubes = grdList.DataSource as DataTable;
            // Null covers a grid that was never loaded; zero rows means the number has no such
            // samples.
            if (tubes == null || tubes.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("该体检号没有需要留样的项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string error = "";
            foreach (DataRow tube in tubes.Rows)
            {
                // A tube that already has a record id is skipped, so confirming twice adds no
                // duplicate records.
                if (tube["BLOOD_REC_ID"] != DBNull.Value)
                {
                    continue;
                }
                CheckUpBE.Cx_blood_recordBE record = new CheckUpBE.Cx_blood_recordBE();
                record.Reg_bar_gr_id = CommonAccess.StaticTool.ToInt(tube["REG_BAR_GR_ID"]);
                record.Use_state_id = 1;
                record.Create_by = jb_worker.Worker_id;
                // Failure comes back through error, not an exception; the first failure stops the
                // loop, and tubes inserted before it stay recorded.
                new CheckUpBF.Tj_CxBF().Insert(record, ref error, jb_worker.Worker_id);
                if (error != "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(error, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
            }
            // Reload after success or failure so the grid shows the record ids and times now
            // stored.
            ShowTubes();
        }
    }
}
