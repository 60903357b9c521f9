/*
 * Edits one questionnaire item through the shared dictionary form. The fields are its name, item
 * type, result type, recording unit, must-fill flag, pinyin code, shortcut key, use state and
 * memo.
 */
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 问卷项目的新增、修改 (wj_qst_item): its type, kind of result and unit, and whether it must be filled in.
    /// </summary>
    public class ShowQuestionItem : ShowDictionary<ShowQuestionItem>
    {
        public ShowQuestionItem(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "问卷项目", new Wj_qst_itemBF(), "QST_ITEM_ID")
        {
            AddName("QST_ITEM_NAME", "问卷项目名称");
            AddLookUp("QST_ITEM_TYPE_ID", "问卷项目类型", new Wj_qst_item_typeBF().GetAll(), "QST_ITEM_TYPE_ID", "QST_ITEM_TYPE_NAME");
            // Result types come from the same table that ShowItem_Result_Type edits, and the items
            // saved here fill the item lookup of ShowQst_Reuslt_Mdl.
            AddLookUp("RESULT_TYPE_ID", "项目结果类型", new Xm_result_typeBF().GetAll(), "RESULT_TYPE_ID", "RESULT_TYPE_NAME");
            Add("SHOW_UNIT_NAME", "记录单位", new TextEdit());
            Add("IS_MUST_FILL", "是否必填", new CheckEdit());
            Add("PYM", "拼音码", new TextEdit());
            Add("\"KEY\"", "快捷键", new TextEdit());
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }
    }
}
