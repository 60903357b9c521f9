using System;
using System.Data;
using System.Windows.Forms;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检结果统计: the results checked between two days, of one item or all, that match the
    /// condition built in FrmTjResultGao (whereStr, shown as showStr).
    /// </summary>
    public partial class FrmTJResult : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The condition on the results, as FrmTjResultGao hands it back ("and (...)"); "" for none.</summary>
        public string whereStr = "";
        /// <summary>The condition as readable text.</summary>
        public string showStr = "";

        public FrmTJResult(Jb_worker_lstBE jb_worker)
        {
            InitializeComponent();
            dateStart.DateTime = DateTime.Today;
            dateEnd.DateTime = DateTime.Today;
        }

        private void FrmTJResult_Load(object sender, EventArgs e)
        {
            lkpItem.Properties.DataSource = new CheckUpBF.QueryBF().GetCondisonTable(new CheckUpBF.MealBF().GetItemAll(), "NOTE_TYPE_ID = 3");
            lkpItem.Properties.DisplayMember = "ITEM_NAME";
            lkpItem.Properties.ValueMember = "ITEM_ID";
            lkpItem.Properties.NullText = "全部项目";
        }

        private void btnCondition_Click(object sender, EventArgs e)
        {
            DataRowView item = lkpItem.GetSelectedDataRow() as DataRowView;
            if (item == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择项目！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowCondition(item["ITEM_NAME"].ToString(), CommonAccess.StaticTool.ToInt(item["ITEM_ID"]), CommonAccess.StaticTool.ToInt(item["RESULT_TYPE_ID"]));
        }

        /// <summary>Builds the condition on the item's results in FrmTjResultGao.</summary>
        partial void ShowCondition(string itemName, int itemId, int resultTypeId);

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (dateStart.DateTime.Date > dateEnd.DateTime.Date)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("起始日期不能大于结束日期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            lblCondition.Text = showStr == "" ? "" : "条件：" + showStr;
            grdList.DataSource = new CheckUpBF.Illstat().GetCheckResultByTime(dateStart.DateTime.Date, dateEnd.DateTime.Date.AddDays(1).AddSeconds(-1),
                CommonAccess.StaticTool.ToInt(lkpItem.EditValue), whereStr);
            foreach (DataColumn column in ((DataTable)grdList.DataSource).Columns)
            {
                // The English columns are there for the conditions; the list shows the Chinese ones.
                CommonAccess.GridClass.SetCellVisible(grvList, column.ColumnName, column.ColumnName.ToUpper() == column.ColumnName.ToLower());
            }
            grvList.BestFitColumns();
        }
    }
}
