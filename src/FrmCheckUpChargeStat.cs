using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 体检收费统计: the combos charged to the registrations of two days, with what is charged and paid.
    /// </summary>
    public class FrmCheckUpChargeStat : FrmQueryByDate
    {
        public FrmCheckUpChargeStat(Jb_worker_lstBE jb_worker)
        {
            Text = "体检收费统计";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.AccountBF().GetChargeByComTime(start, end);
        }
    }
}
