using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 已签到人员: the check-ins made between two days.
    /// </summary>
    public class FrmCheck_List : FrmQueryByDate
    {
        public FrmCheck_List(Jb_worker_lstBE jb_worker)
        {
            Text = "已签到人员";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_check_inBF().GetByTime(start, end);
        }
    }
}
