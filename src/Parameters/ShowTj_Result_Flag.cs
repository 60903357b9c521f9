/*
 * Configures the shared ShowDictionary editor for check result flags: the base gets the title, an
 * Xm_check_result_stateBF and the key column, then the name column is added.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 检查结果标志的新增、修改 (xm_check_result_state).
    /// </summary>
    public class ShowTj_Result_Flag : ShowDictionary<ShowTj_Result_Flag>
    {
        public ShowTj_Result_Flag(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "检查结果标志", new Xm_check_result_stateBF(), "CHECK_RESULT_FLAG_ID")
        {
            AddCommon("CHECK_RESULT_FLAG_NAME", "检查结果标志名称");
        }
    }
}
