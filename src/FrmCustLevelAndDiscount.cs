using System;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户等级及折扣: the client grades in use with their discount and the discounts they get.
    /// </summary>
    public partial class FrmCustLevelAndDiscount : DevExpress.XtraEditors.XtraForm
    {
        public FrmCustLevelAndDiscount()
        {
            InitializeComponent();
        }

        private void FrmCustLevelAndDiscount_Load(object sender, EventArgs e)
        {
            grdList.DataSource = new CheckUpBF.Ka_client_class_discBF().GetAllForShow();
            grvList.BestFitColumns();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            grdList.ShowPrintPreview();
        }
    }
}
