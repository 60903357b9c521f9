using System;
using System.Windows.Forms;

namespace CheckUpManager5
{
    /// <summary>
    /// 科室检查状态: the departments a client of a barcode has items in, and how far each is
    /// with him.
    /// </summary>
    public partial class FrmQueryKsNum : DevExpress.XtraEditors.XtraForm
    {
        public FrmQueryKsNum()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (txtBarcode.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入体检号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            grdList.DataSource = new CheckUpBF.Tj_check_itemBF().GetKsStateByBarcode(txtBarcode.Text.Trim());
            grvList.BestFitColumns();
        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(sender, e);
            }
        }
    }
}
