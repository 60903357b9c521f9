/*
 * Shows a read-only grid of people returned by an illness query, with print preview and per-person
 * detail dialogs. Callers create the form, fill the grid through a GetIllUserList overload with a
 * condition string, then show it. The context-menu handlers read REG_ID or 体检号 from the bound
 * rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CommonAccess;
using Common;

namespace CheckUpManager5
{
    public partial class FrmOtherIllUserList : DevExpress.XtraEditors.XtraForm
    {
        public FrmOtherIllUserList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the query result as returned and hides REG_ID, which the menu handler still reads
        /// from the row.
        /// </summary>
        public void GetIllUserList(string condSql)
        {
            CheckUpBF.Illstat ib = new CheckUpBF.Illstat();
            grdIll.DataSource = ib.GetIllPersonName(condSql);

            CommonAccess.GridClass.SetCellVisible(grvIll, "REG_ID", false);
        }

        public void GetIllUserList(string condSql, int i)
        {
            // An i of 0 uses GetIllPersonName and any other value uses GetIllPersonName2; both
            // results pass through AddTableBianHaoColumn before binding.
            if (i == 0)
            {
                Common.Tools ts = new Common.Tools();

                CheckUpBF.Illstat ib = new CheckUpBF.Illstat();
                grdIll.DataSource = ts.AddTableBianHaoColumn(ib.GetIllPersonName(condSql));
            }
            else
            {
                Common.Tools ts = new Common.Tools();

                CheckUpBF.Illstat ib = new CheckUpBF.Illstat();
                grdIll.DataSource = ts.AddTableBianHaoColumn(ib.GetIllPersonName2(condSql));
            }
        }


        private void simpleButton1_Click(object sender, EventArgs e)
        {
            grdIll.ShowPrintPreview();
        }

        private void 个人横向体检结果ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no rows bound, the menu does nothing instead of reading a cell and querying.
            if (grvIll.DataRowCount > 0)
            {
                int RegId = StaticTool.ToInt(GridClass.DeGetRowCellValue(grvIll, -1, "REG_ID"));
                FrmExportHZ frmhz = new FrmExportHZ();
                DataTable dt = new CheckUpBF.Illstat().GetHengCheckItemByRegId(RegId);
                frmhz.SetPerson_HXTJ(dt);
                frmhz.ShowDialog();
            }
        }

        private  void 个人疾病情况ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grvIll.DataRowCount > 0)
            {
                string CheckNo = GridClass.DeGetRowCellValue(grvIll,-1,"体检号").Trim();
                FrmPersonIllSum frmSum=new FrmPersonIllSum(CheckNo);
                frmSum.ShowDialog();
            }
        }
    }
}
