/*
 * Edits one chief check state through the shared dictionary form, keyed by MC_STATE_ID; AddCommon
 * gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检状态的新增、修改 (zj_mc_state).
    /// </summary>
    public class ShowMainCheckState : ShowDictionary<ShowMainCheckState>
    {
        public ShowMainCheckState(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "主检状态", new Zj_mc_stateBF(), "MC_STATE_ID")
        {
            AddCommon("MC_STATE_NAME", "主检状态名称");
        }
    }
}
