/*
 * Edits one item name shown for barcode groups through the shared dictionary form, keyed by
 * BAR_GR_SHOW_ITEM_ID: the name, its use state and a memo.
 */
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 条码组显示的项目名称的新增、修改 (cx_bar_gr_show_item).
    /// </summary>
    public class ShowBarItemName : ShowDictionary<ShowBarItemName>
    {
        public ShowBarItemName(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "条码组显示的项目名称", new Cx_bar_gr_show_itemBF(), "BAR_GR_SHOW_ITEM_ID")
        {
            AddName("BAR_GR_SHOW_ITEM_NAME", "项目名称");
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }
    }
}
