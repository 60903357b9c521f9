using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 未检科室: the departments of a check-up that are not (fully) checked yet (科室, 体检状态, ...).
    /// </summary>
    public class FrmZhuJianYjWj : FrmGridList
    {
        public FrmZhuJianYjWj(DataTable departments) : base("未检科室提示", 500, 300)
        {
            Fill(departments, new[] { "REGID", "登记ID", "KSID", "位置" });
        }
    }
}
