using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 收费统计: what was paid between two days, way by way.
    /// </summary>
    public class FrmQueryPayCount : FrmQueryByDate
    {
        public FrmQueryPayCount(Jb_worker_lstBE jb_worker)
        {
            Text = "收费统计";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.AccountBF().GetPayCountByTime(start, end);
        }
    }
}
