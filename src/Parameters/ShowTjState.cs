/*
 * Configures the shared ShowDictionary editor for check states: the base gets the title, a
 * Tj_check_stateBF and the key column, then the name column is added.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检状态的新增、修改 (tj_check_state).
    /// </summary>
    public class ShowTjState : ShowDictionary<ShowTjState>
    {
        public ShowTjState(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "体检状态", new Tj_check_stateBF(), "CHECK_STATE_ID")
        {
            AddCommon("CHECK_STATE_NAME", "体检状态名称");
        }
    }
}
