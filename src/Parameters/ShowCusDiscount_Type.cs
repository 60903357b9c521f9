/*
 * Edits one client discount type through the shared dictionary form; these rows fill the discount
 * type lookup of ShowClientLevelToDiscount.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户折扣类型的新增、修改 (ka_client_discount_type).
    /// </summary>
    public class ShowCusDiscount_Type : ShowDictionary<ShowCusDiscount_Type>
    {
        public ShowCusDiscount_Type(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "客户折扣类型", new Ka_client_discount_typeBF(), "CLIENT_DISCOUNT_TYPE_ID")
        {
            AddCommon("CLIENT_DISCOUNT_TYPE_NAME", "客户折扣类型名称");
        }
    }
}
