/*
 * Shows the rows from CheckUpBF.JB_ZYYXZB_TYPE.GetAll in a read-only grid, loaded when the form
 * loads. Add and edit open a ShowZYYXZB_TYPE dialog with either 0 or the focused row's
 * JB_ZYYXZB_TYPE_ID plus the stored worker id, then reload the grid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using CheckUpBF;
using CheckUpBE;
using Common;
using DevExpress.XtraEditors.Controls;
using System.Management;
using Websharp.Data;
using DevExpress.XtraBars;
namespace CheckUpManager5
{
    public partial class FrmZYYXZB_TYPE : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays 0 when the parameterless constructor is used, and is passed unchanged to every
        /// dialog.
        /// </summary>
        int wkid;
        public FrmZYYXZB_TYPE()
        {
            InitializeComponent();
        }
        public FrmZYYXZB_TYPE(int workid)
        {
            InitializeComponent();
            this.wkid = workid;
        }
        private void barAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowZYYXZB_TYPE rt = new ShowZYYXZB_TYPE(0, this.wkid);
            // ShowDialog blocks, so the reload below runs only after the dialog closes, whatever
            // its result.
            rt.ShowDialog();
            barRefresh_ItemClick(null, null);
        }

        private void barDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
        }

        private void barEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.grvZYYXZBLX.SelectedRowsCount == 0)
            {
                MessageBox.Show("请选择要修改的记录！");
                return;
            }
            else
            {
                // Reads the focused row; the check above only ensures some row is selected.
                DataRow dr = grvZYYXZBLX.GetFocusedDataRow();
                ShowZYYXZB_TYPE rt = new ShowZYYXZB_TYPE(Convert.ToInt32(dr["JB_ZYYXZB_TYPE_ID"]), this.wkid);
                rt.ShowDialog();
                barRefresh_ItemClick(null, null);
                
            }
        }

        private void FrmZYYXZB_TYPE_Load(object sender, EventArgs e)
        {
            barRefresh_ItemClick(null, null);
        }

        private void barRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckUpBF.JB_ZYYXZB_TYPE bll = new CheckUpBF.JB_ZYYXZB_TYPE();
            // Rebinds the whole grid on each call; the null arguments callers pass are unused.
            this.grdZYYXZBLX.DataSource = bll.GetAll();
        }
    }
}
