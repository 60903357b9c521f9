namespace CheckUpManager5
{
    /// <summary>
    /// 修改项目收费金额: the price charged for the chosen combos, left in itemMoney; IsRefresh
    /// tells whether it was confirmed.
    /// </summary>
    public class FrmModifyMoney : FrmAskNumber
    {
        /// <summary>The price given.</summary>
        public static decimal itemMoney = 0;

        /// <summary>Whether the price was confirmed.</summary>
        public static bool IsRefresh = false;

        public FrmModifyMoney() : base("修改项目收费金额", "收费金额：", 0M, 1M, 100000M)
        {
            IsRefresh = false;
        }

        /// <summary>Opens with a combo's present price.</summary>
        public FrmModifyMoney(string money) : this()
        {
            Value = CommonAccess.StaticTool.ToDecimal(money);
        }

        protected override void Confirm(decimal value)
        {
            itemMoney = value;
            IsRefresh = true;
        }
    }
}
