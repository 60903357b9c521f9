using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检人数统计: the registrations of each day between two days, by sex and by group or single client.
    /// </summary>
    public class FrmCheckStatforJiLin : FrmQueryByDate
    {
        public FrmCheckStatforJiLin()
        {
            Text = "体检人数统计";
        }

        public FrmCheckStatforJiLin(Jb_worker_lstBE jb_worker)
            : this()
        {
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_registBF().GetDailyCountByTime(start, end);
        }
    }
}
