/*
 * Edits one barcode group through the shared dictionary form. The fields are its name, its group
 * type, a tube colour from the tube colour dictionary, pinyin code, shortcut key, use state and
 * memo.
 */
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 条码组名称的新增、修改 (cx_bar_group).
    /// </summary>
    public class ShowBarGroupName : ShowDictionary<ShowBarGroupName>
    {
        public ShowBarGroupName(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "条码组名称", new Cx_bar_groupBF(), "BAR_GR_ID")
        {
            AddName("BAR_GR_NAME", "条码组名称");
            AddLookUp("BAR_GR_TYPE_ID", "条码组类型", new Cx_bar_gr_typeBF().GetAll(), "BAR_GR_TYPE_ID", "BAR_GR_TYPE_NAME");
            AddLookUp("TUBE_CLOUR_TYPE_ID", "管型颜色", new Cx_tube_clour_typeBF().GetAll(), "TUBE_CLOUR_TYPE_ID", "TUBE_CLOUR_TYPE_NAME", false);
            Add("PYM", "拼音码", new TextEdit());
            // KEY is the only column name passed inside double quotes; keep the quotes when
            // copying this field.
            Add("\"KEY\"", "快捷键", new TextEdit());
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }
    }
}
