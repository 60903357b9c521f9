/*
 * Edits one payment mode through the shared dictionary form, keyed by PAY_MODE_ID; AddCommon gets
 * only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 支付方式的新增、修改 (sf_pay_mode).
    /// </summary>
    public class ShowPayType : ShowDictionary<ShowPayType>
    {
        public ShowPayType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "支付方式", new Sf_pay_modeBF(), "PAY_MODE_ID")
        {
            AddCommon("PAY_MODE_NAME", "支付方式名称");
        }
    }
}
