using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 业务量统计: each group's registrations of two days: how many, how many checked, and what they are charged.
    /// </summary>
    public class FrmTjYwlTj : FrmQueryByDate
    {
        public FrmTjYwlTj()
        {
            Text = "业务量统计";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_registBF().GetGroupVolumeByTime(start, end);
        }
    }
}
