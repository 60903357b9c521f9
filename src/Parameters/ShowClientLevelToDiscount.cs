/*
 * Edits one pairing of a client level with a client discount type through the shared dictionary
 * form. Both are picked from lookups, and a points coefficient goes with them.
 */
using CheckUpBE;
using CheckUpBF;
using DevExpress.XtraEditors;

namespace CheckUpManager5
{
    /// <summary>
    /// 客户等级折扣对应的新增、修改 (ka_client_class_disc).
    /// </summary>
    public class ShowClientLevelToDiscount : ShowDictionary<ShowClientLevelToDiscount>
    {
        public ShowClientLevelToDiscount(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "客户等级折扣对应", new Ka_client_class_discBF(), "CLIENT_CLASS_DISC_ID")
        {
            AddLookUp("CLIENT_CLASS_ID", "客户级别", new Ka_client_classBF().GetAll(), "CLIENT_CLASS_ID", "CLASS_NAME");
            AddLookUp("CLIENT_DISCOUNT_TYPE_ID", "客户折扣类型", new Ka_client_discount_typeBF().GetAll(), "CLIENT_DISCOUNT_TYPE_ID", "CLIENT_DISCOUNT_TYPE_NAME");
            // The coefficient editor starts at 1, set as a decimal, before any row is shown.
            Add("SCORE_COEFFICIENT", "积分系数", new SpinEdit()).EditValue = 1m;
            AddUseState();
            Add("MEMO", "备注", new MemoEdit());
        }
    }
}
