using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 疾病汇总: how many people the chief checks of two days found each of the illnesses that reports count in.
    /// </summary>
    public class FrmHealthSumBigIllName : FrmQueryByDate
    {
        public FrmHealthSumBigIllName(Jb_worker_lstBE jb_worker)
        {
            Text = "疾病汇总";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Illstat().GetIllNameSumByTime(start, end);
        }
    }
}
