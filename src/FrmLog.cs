using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 操作日志: what the workers did between two days, from the log (jb_log).
    /// </summary>
    public class FrmLog : FrmQueryByDate
    {
        public FrmLog()
        {
            Text = "操作日志";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Jb_logBF().GetByTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "LOG_ID", "LOG_TYPE_ID" }; }
        }
    }
}
