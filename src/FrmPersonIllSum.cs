using System;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 个人异常结果汇总: the abnormal results, of the days chosen or of one registration (the
    /// barcode it is opened with), kept to the items chosen in FrmSelectItem (itemStr).
    /// </summary>
    public partial class FrmPersonIllSum : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The items to keep, as FrmSelectItem hands them back ("and item_id in(3,7)"); "" keeps every item.</summary>
        public string itemStr = "";
        private string checkNo = "";

        public FrmPersonIllSum(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            dateStart.DateTime = DateTime.Today;
            dateEnd.DateTime = DateTime.Today;
        }

        /// <summary>The abnormal results of the registration with that barcode.</summary>
        public FrmPersonIllSum(string checkNo)
        {
            InitializeComponent();
            this.checkNo = checkNo;
            labelControl1.Visible = labelControl2.Visible = dateStart.Visible = dateEnd.Visible = false;
            Text = "个人异常结果汇总 - " + checkNo;
        }

        private void FrmPersonIllSum_Load(object sender, EventArgs e)
        {
            if (checkNo != "")
            {
                btnQuery_Click(sender, e);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (checkNo != "")
            {
                grdList.DataSource = new CheckUpBF.Illstat().GetAbnormalByBarcode(checkNo, itemStr);
            }
            else if (dateStart.DateTime.Date > dateEnd.DateTime.Date)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                grdList.DataSource = new CheckUpBF.Illstat().GetAbnormalByTime(dateStart.DateTime.Date, dateEnd.DateTime.Date.AddDays(1).AddSeconds(-1), itemStr);
            }
            CommonAccess.GridClass.SetCellVisible(grvList, "REG_ID", false);
            CommonAccess.GridClass.SetCellVisible(grvList, "ITEM_ID", false);
            grvList.BestFitColumns();
        }

        private void btnItems_Click(object sender, EventArgs e)
        {
            SelectItems();
        }

        /// <summary>Lets the items be chosen (FrmSelectItem sets itemStr).</summary>
        partial void SelectItems();
    }
}
