using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 项目检查情况: the items of a registration with their state (已检, 未检, 放弃), as its
    /// opener hands them in.
    /// </summary>
    public partial class FrmYesNoItem : DevExpress.XtraEditors.XtraForm
    {
        public FrmYesNoItem(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
        }

        /// <summary>Shows the items (Illstat.getPersonByCheckItemState).</summary>
        public void SetItemsDataSource(DataTable items)
        {
            grdItems.DataSource = items;
            foreach (string column in new[] { "REG_ID", "KS_PLACE", "ITEM_PLACE" })
            {
                CommonAccess.GridClass.SetCellVisible(grvItems, column, false);
            }
            if (items.Rows.Count > 0)
            {
                Text = "项目检查情况 - " + items.Rows[0]["体检号"];
            }
            grvItems.BestFitColumns();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
