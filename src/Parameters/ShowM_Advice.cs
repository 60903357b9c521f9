/*
 * Builds the advice dialog on ShowDictionary: a department lookup, the advice name and required
 * content, the result, a recheck box, pym and use state.
 */
using System.Data;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 主检建议的新增、修改 (zj_m_advice): an advice template of a department, for everyone.
    /// </summary>
    public class ShowM_Advice : ShowDictionary<ShowM_Advice>
    {
        public ShowM_Advice(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "主检建议", new Zj_m_adviceBF(), "M_ADVICE_ID")
        {
            AddLookUp("ITEM_ID", "科室", new DataView(new Xm_itemBF().GetAll(), "NOTE_TYPE_ID = " + (int)Xm_note_typeE.科室, "", DataViewRowState.CurrentRows).ToTable(), "ITEM_ID", "ITEM_NAME");
            // Passing false keeps the name required but never checks it for duplicates, so no
            // pinyin code is filled from it when PYM is left empty.
            AddName("ADVICENAME", "建议名称", false);
            Add("ADVICE", "建议内容", new MemoEdit(), true);
            Add("CHECK_RESULT", "检查结果", new TextEdit());
            Add("IS_COUNTERCHECK", "复查", new CheckEdit());
            Add("PYM", "拼音码", new TextEdit());
            AddUseState();
        }
    }
}
