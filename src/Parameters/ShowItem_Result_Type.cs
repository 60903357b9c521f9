/*
 * Edits one item result type through the shared dictionary form; these rows fill the result type
 * lookup of ShowQuestionItem.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 项目结果类型的新增、修改 (xm_result_type).
    /// </summary>
    public class ShowItem_Result_Type : ShowDictionary<ShowItem_Result_Type>
    {
        public ShowItem_Result_Type(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "项目结果类型", new Xm_result_typeBF(), "RESULT_TYPE_ID")
        {
            AddCommon("RESULT_TYPE_NAME", "项目结果类型名称");
        }
    }
}
