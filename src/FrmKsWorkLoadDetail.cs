/*
 * Shows department workload detail rows in a grid: FillData binds the given table, formats check
 * dates, groups rows by department and adds footer sums; the button opens a print preview of the
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using CommonAccess;

namespace CheckUpManager5
{
    public partial class FrmKsWorkLoadDetail : Form
    {
        public FrmKsWorkLoadDetail()
        {
            InitializeComponent();
        }

        public void FillData(DataTable t)
        {
            this.gridControl5.DataSource = t;

            this.gridView5.Columns["CHECKTIME"].DisplayFormat.FormatType = FormatType.DateTime;
            this.gridView5.Columns["CHECKTIME"].DisplayFormat.FormatString = "yyyy-MM-dd";
            // Grouping by department makes the designer's per-group barcode count show one
            // headcount per department.
            this.gridView5.Columns["KSNAME"].Group();

            GridClass.SetColSmallSum(this.gridView5, "PAY_PRICE", true);
            GridClass.SetColSmallSum(this.gridView5, "DISPRICE", true);
            GridClass.SetSmallSumCol(this.gridView5, "BARCODE");
            // Without the footer, the column sums set above are not shown.
            this.gridView5.OptionsView.ShowFooter = true;
            this.gridView5.BestFitColumns();
        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
            this.gridControl5.ShowPrintPreview();
        }
    }
}
