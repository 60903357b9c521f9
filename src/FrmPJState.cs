using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 排检状态: the group schedules of two days, with how many of each group are registered and checked against the plan.
    /// </summary>
    public class FrmPJState : FrmQueryByDate
    {
        public FrmPJState()
        {
            Text = "排检状态";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Ex_paijianBF().GetStateByTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "PAIJIAN_ID" }; }
        }
    }
}
