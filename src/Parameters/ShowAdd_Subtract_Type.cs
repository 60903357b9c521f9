/*
 * Edits one add-or-subtract item type through the shared dictionary form, keyed by
 * PLUS_MINUS_ITEM_TYPE_ID; AddCommon gets only its name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 加减项类型的新增、修改 (jj_plus_minus_item_type).
    /// </summary>
    public class ShowAdd_Subtract_Type : ShowDictionary<ShowAdd_Subtract_Type>
    {
        public ShowAdd_Subtract_Type(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "加减项类型", new Jj_plus_minus_item_typeBF(), "PLUS_MINUS_ITEM_TYPE_ID")
        {
            AddCommon("PLUS_MINUS_ITEM_TYPE_NAME", "加减项类型名称");
        }
    }
}
