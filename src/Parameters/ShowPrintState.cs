/*
 * Edits one print state through the shared dictionary form, keyed by PRINT_STATE_ID; AddCommon
 * gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 打印状态的新增、修改 (tj_print_state).
    /// </summary>
    public class ShowPrintState : ShowDictionary<ShowPrintState>
    {
        public ShowPrintState(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "打印状态", new Tj_print_stateBF(), "PRINT_STATE_ID")
        {
            AddCommon("PRINT_STATE_NAME", "打印状态名称");
        }
    }
}
