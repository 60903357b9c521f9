using CheckUpBE;

namespace CheckUpManagerFifthly
{
    /// <summary>
    /// 职业病主检建议维护：the advice templates that the occupational chief check takes, kept as
    /// the chief check's are.
    /// </summary>
    public class FrmCheckMainModuleManager_ZYB : FrmCheckMainModuleManager
    {
        public FrmCheckMainModuleManager_ZYB(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "职业病主检建议维护")
        {
        }
    }
}
