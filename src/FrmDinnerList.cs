using System;
using System.Data;

namespace CheckUpManager5
{
    /// <summary>
    /// 用餐记录: the meals had between two days.
    /// </summary>
    public class FrmDinnerList : FrmQueryByDate
    {
        public FrmDinnerList()
        {
            Text = "用餐记录";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_Dining().GetDiningByTime(start, end);
        }
    }
}
