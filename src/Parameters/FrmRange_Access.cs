/*
 * Builds the add/edit dialog for reference-range rows on ShowDictionary. It offers item and people
 * lookups, six spin editors for the bounds, a use state and a memo. Loading and saving are left to
 * the base class.
 */
using System.Data;
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 参考范围的新增、修改 (xm_range): an item's reference, critical and result ranges for a kind of people.
    /// </summary>
    public class FrmRange_Access : ShowDictionary<FrmRange_Access>
    {
        public FrmRange_Access(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "参考范围", new Xm_rangeBF(), "RANGE_ID")
        {
            // Only items whose NOTE_TYPE_ID is the 科室项目 value are offered. Both lookups here are
            // required, since AddLookUp defaults to required.
            AddLookUp("ITEM_ID", "项目", new DataView(new Xm_itemBF().GetAll(), "NOTE_TYPE_ID = " + (int)Xm_note_typeE.科室项目, "", DataViewRowState.CurrentRows).ToTable(), "ITEM_ID", "ITEM_NAME");
            AddLookUp("PERSON_ID", "人群", new Xm_personBF().GetAll(), "PERSON_ID", "PERSON_NAME");
            Add("CK_DOWN", "参考下限", new SpinEdit());
            Add("CK_UP", "参考上限", new SpinEdit());
            Add("LJ_DOWN", "临界下限", new SpinEdit());
            Add("LJ_UP", "临界上限", new SpinEdit());
            Add("FW_DOWN", "结果范围下限", new SpinEdit());
            Add("FW_UP", "结果范围上限", new SpinEdit());
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }
    }
}
