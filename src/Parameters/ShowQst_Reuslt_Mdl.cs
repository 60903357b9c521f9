/*
 * Edits one answer template of a questionnaire item through the shared dictionary form. The fields
 * are the item, the answer name and value, the check item it maps to, pinyin code, shortcut key,
 * use state and memo.
 */
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 问卷结果模板的新增、修改 (wj_qst_item_result_mdl): an answer of a questionnaire item, and
    /// the check item it stands for.
    /// </summary>
    public class ShowQst_Reuslt_Mdl : ShowDictionary<ShowQst_Reuslt_Mdl>
    {
        public ShowQst_Reuslt_Mdl(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "问卷结果模板", new Wj_qst_item_result_mdlBF(), "QST_ITEM_RESULT_MDL_ID")
        {
            AddLookUp("QST_ITEM_ID", "问卷项目", new Wj_qst_itemBF().GetAll(), "QST_ITEM_ID", "QST_ITEM_NAME");
            AddName("RESULT_NAME", "结果名称", false);
            Add("RESULT_VALUE", "结果值", new TextEdit());
            // Check items come from the item view of KsAndItemBF, not from the plain item table.
            AddLookUp("ITEM_ID", "科室项目", new KsAndItemBF().GetV_Items(), "ITEM_ID", "ITEM_NAME", false);
            Add("PYM", "拼音码", new TextEdit());
            Add("\"KEY\"", "快捷键", new TextEdit());
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }
    }
}
