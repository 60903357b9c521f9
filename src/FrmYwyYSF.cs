using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 业务员应收费: what the registrations each salesman brought between two days are charged and have paid.
    /// </summary>
    public class FrmYwyYSF : FrmQueryByDate
    {
        public FrmYwyYSF()
        {
            Text = "业务员应收费";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.AccountBF().GetYwyChargeByTime(start, end);
        }
    }
}
