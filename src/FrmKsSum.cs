using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 科室人员统计: for the registrations of two days, the people each department has to check, has checked and has still to check.
    /// </summary>
    public class FrmKsSum : FrmQueryByDate
    {
        public FrmKsSum()
        {
            Text = "科室人员统计";
        }

        public FrmKsSum(Jb_worker_lstBE jb_worker)
            : this()
        {
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_check_itemBF().GetKsSum(start, end);
        }
    }
}
