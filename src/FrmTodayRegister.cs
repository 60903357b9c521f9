using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 今日登记: the registrations made today (or between two other days).
    /// </summary>
    public class FrmTodayRegister : FrmQueryByDate
    {
        public FrmTodayRegister()
        {
            Text = "今日登记";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_registBF().GetRegisteredByTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "REG_ID" }; }
        }
    }
}
