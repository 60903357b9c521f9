using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检记录: a client's check-ups with their results, grouped by check-up and department.
    /// </summary>
    public class FrmTjList : FrmGridList
    {
        public FrmTjList(Jb_worker_lstBE jb_worker) : base("体检记录", 900, 500)
        {
        }

        /// <summary>Shows the results (体检号, 科室名称, 项目名称, 检查结果, ...), grouped by check-up and department.</summary>
        public void FillGrid(DataTable results)
        {
            Fill(results, new[] { "REG_ID", "CID", "PYM", "SEX_ID", "GROUP_ID", "REG_DATE", "MODIFY_TIME", "ITEM_ID", "CHECK_RUSULT", "科室编号", "项目编号" }, "体检号", "科室名称");
        }
    }
}
