using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 健康状况汇总: how many people each diagnosis of the chief checks of two days was given to.
    /// </summary>
    public class FrmHealthSum : FrmQueryByDate
    {
        public FrmHealthSum(Jb_worker_lstBE jb_worker)
        {
            Text = "健康状况汇总";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Illstat().GetDiagnoseSumByTime(start, end);
        }
    }
}
