using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 项目检查情况: the items of a check-up with their state (已检, 未检, 放弃), grouped by state.
    /// </summary>
    public class FrmYesNoItem : FrmGridList
    {
        public FrmYesNoItem(Jb_worker_lstBE jb_worker) : base("项目检查情况", 700, 500)
        {
        }

        /// <summary>Shows the items (科室名称, 项目名称, 检查结果, 检查状态), grouped by their state.</summary>
        public void SetItemsDataSource(DataTable items)
        {
            Fill(items, new[] { "REG_ID", "KS_PLACE", "ITEM_PLACE" }, "检查状态");
        }
    }
}
