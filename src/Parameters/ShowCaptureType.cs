/*
 * Edits one payment type through the shared dictionary form, keyed by PAY_TYPE_ID; AddCommon gets
 * only the name column and caption.
 */
using CheckUpBE;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 缴费类型的新增、修改 (sf_pay_type).
    /// </summary>
    public class ShowCaptureType : ShowDictionary<ShowCaptureType>
    {
        public ShowCaptureType(Jb_worker_lstBE jb_worker)
            : base(jb_worker, "缴费类型", new Sf_pay_typeBF(), "PAY_TYPE_ID")
        {
            AddCommon("PAY_TYPE_NAME", "缴费类型名称");
        }
    }
}
