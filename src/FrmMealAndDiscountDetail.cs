using System;

namespace CheckUpManager5
{
    /// <summary>
    /// 套餐及折扣明细: every combo of every meal in use with its list price, its price in the
    /// meal and the discount.
    /// </summary>
    public partial class FrmMealAndDiscountDetail : DevExpress.XtraEditors.XtraForm
    {
        public FrmMealAndDiscountDetail()
        {
            InitializeComponent();
        }

        private void FrmMealAndDiscountDetail_Load(object sender, EventArgs e)
        {
            grdList.DataSource = new CheckUpBF.MealBF().GetMealComDiscountAll();
            grvList.BestFitColumns();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            grdList.ShowPrintPreview();
        }
    }
}
