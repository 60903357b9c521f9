using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 排检明细: the registrations of two days that groups made on a day of their schedules.
    /// </summary>
    public class FrmPaiJianDetail : FrmQueryByDate
    {
        public FrmPaiJianDetail(int workID)
        {
            Text = "排检明细";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Ex_paijianBF().GetDetailByTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "REG_ID" }; }
        }
    }
}
