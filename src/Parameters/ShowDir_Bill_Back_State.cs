/*
 * Edits one guide sheet return state through the shared dictionary form, keyed by
 * GUIDE_BACK_STATE_ID; AddCommon gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 指引单回收状态的新增、修改 (tj_guide_b_state).
    /// </summary>
    public class ShowDir_Bill_Back_State : ShowDictionary<ShowDir_Bill_Back_State>
    {
        public ShowDir_Bill_Back_State(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "指引单回收状态", new Tj_guide_b_stateBF(), "GUIDE_BACK_STATE_ID")
        {
            AddCommon("GUIDE_BACK_STATE_NAME", "指引单回收状态名称");
        }
    }
}
