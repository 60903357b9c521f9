/*
 * Edits one chief check diagnosis type through the shared dictionary form, keyed by
 * MC_DIAGNOSE_TYPE_ID; AddCommon gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检诊断类型的新增、修改 (zj_mc_diagnose_type).
    /// </summary>
    public class ShowMainDiagNoseType : ShowDictionary<ShowMainDiagNoseType>
    {
        public ShowMainDiagNoseType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "主检诊断类型", new Zj_mc_diagnose_typeBF(), "MC_DIAGNOSE_TYPE_ID")
        {
            AddCommon("MC_DIAGNOSE_TYPE_NAME", "主检诊断类型名称");
        }
    }
}
