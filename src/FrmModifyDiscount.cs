namespace CheckUpManager5
{
    /// <summary>
    /// 修改折扣率: the discount of the chosen combos, left in itemDiscount; IsRefresh tells
    /// whether it was confirmed.
    /// </summary>
    public class FrmModifyDiscount : FrmAskNumber
    {
        /// <summary>The discount given (1 = none).</summary>
        public static decimal itemDiscount = 1;

        /// <summary>Whether the discount was confirmed.</summary>
        public static bool IsRefresh = false;

        public FrmModifyDiscount() : base("修改折扣率", "折扣率：", 1M, 0.01M, 1M)
        {
            IsRefresh = false;
        }

        /// <summary>Opens with a combo's present discount.</summary>
        public FrmModifyDiscount(string discount) : this()
        {
            Value = CommonAccess.StaticTool.ToDecimal(discount);
        }

        protected override void Confirm(decimal value)
        {
            itemDiscount = value;
            IsRefresh = true;
        }
    }
}
