/*
 * Configures the shared ShowDictionary editor for use states; unlike the other dictionary editors
 * here, it passes false as AddCommon's third argument.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 使用状态的新增、修改 (qt_use_state).
    /// </summary>
    public class ShowUseState : ShowDictionary<ShowUseState>
    {
        public ShowUseState(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "使用状态", new Qt_use_stateBF(), "USE_STATE_ID")
        {
            AddCommon("USE_STATE_NAME", "使用状态名称", false);
        }
    }
}
