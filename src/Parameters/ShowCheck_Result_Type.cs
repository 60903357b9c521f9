/*
 * Edits check result types through the shared dictionary form; the table, key and name column
 * match ShowItem_Result_Type, and only the captions differ.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 检查结果类型的新增、修改 (xm_result_type).
    /// </summary>
    public class ShowCheck_Result_Type : ShowDictionary<ShowCheck_Result_Type>
    {
        public ShowCheck_Result_Type(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "检查结果类型", new Xm_result_typeBF(), "RESULT_TYPE_ID")
        {
            AddCommon("RESULT_TYPE_NAME", "检查结果类型名称");
        }
    }
}
