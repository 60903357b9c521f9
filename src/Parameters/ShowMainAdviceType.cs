/*
 * Edits one chief check advice type through the shared dictionary form, keyed by ADVICE_TYPE_ID;
 * AddCommon gets only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检建议类型的新增、修改 (zj_advice_type).
    /// </summary>
    public class ShowMainAdviceType : ShowDictionary<ShowMainAdviceType>
    {
        public ShowMainAdviceType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "主检建议类型", new Zj_advice_typeBF(), "ADVICE_TYPE_ID")
        {
            AddCommon("ADVICE_TYPE_NAME", "主检建议类型名称");
        }
    }
}
