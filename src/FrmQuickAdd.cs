/*
 * Lists a caller-supplied customer table, grouped by batch, and returns one chosen row. Callers
 * pass the table to the constructor and subscribe to GetCustomer; double-clicking a group header
 * expands it, and double-clicking a data row raises GetCustomer with a one-row copy and closes the
 * form.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace CheckUpManager5
{
    public partial class FrmQuickAdd : DevExpress.XtraEditors.XtraForm
    {

        public delegate void GetSelectRow(DataTable result);
        public event GetSelectRow GetCustomer;

        private DataTable dt;


        public FrmQuickAdd()
        {
            InitializeComponent();
        }

        public FrmQuickAdd(DataTable dt)
        {
            InitializeComponent();
            this.dt = dt;
            this.grdAllBatchCus.DataSource = dt;
        }


        private void grvQuery_DoubleClick(object sender, EventArgs e)
        {
            int row = grvAllBatchCus.FocusedRowHandle;
            if (grvAllBatchCus.IsGroupRow(row))
            {
                grvAllBatchCus.ExpandGroupRow(row);
            }
            else
            {
                // Clone copies only the columns, so the subscriber gets a table with the same
                // schema holding just the focused row.
                DataTable current = dt.Clone();
                DataRow dr = grvAllBatchCus.GetFocusedDataRow();
                current.ImportRow(dr);
                if (dr != null)
                {
                    if (null != GetCustomer)
                    {
                        GetCustomer(current);
                    }
                    this.Close();
                }
            }
        }
    }
}
