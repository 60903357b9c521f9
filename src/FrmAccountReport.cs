using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 结账报表: what each cashier took between two days, way by way.
    /// </summary>
    public class FrmAccountReport : FrmQueryByDate
    {
        public FrmAccountReport(Jb_worker_lstBE jb_worker)
        {
            Text = "结账报表";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.AccountBF().GetAccountByTime(start, end);
        }
    }
}
