/*
 * Edits one audit state through the shared dictionary form, keyed by AUDITING_STATE_ID, with
 * AddCommon given only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 审核状态的新增、修改 (tj_auditing_state).
    /// </summary>
    public class ShowAuditingState : ShowDictionary<ShowAuditingState>
    {
        public ShowAuditingState(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "审核状态", new Tj_auditing_stateBF(), "AUDITING_STATE_ID")
        {
            AddCommon("AUDITING_STATE_NAME", "审核状态名称");
        }
    }
}
