using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 今日体检: the registrations whose items were checked today (or between two other days), with how far they are.
    /// </summary>
    public class FrmTodayCheck : FrmQueryByDate
    {
        public FrmTodayCheck()
        {
            Text = "今日体检";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_registBF().GetCheckedByTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "REG_ID" }; }
        }
    }
}
