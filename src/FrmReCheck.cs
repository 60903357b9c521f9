using System;
using System.Data;
using CheckUpBE;

namespace CheckUpManager5
{
    /// <summary>
    /// 复查查询: the re-checks that chief checks advised, due between two days, with the client's phone.
    /// </summary>
    public class FrmReCheck : FrmQueryByDate
    {
        public FrmReCheck(Jb_worker_lstBE jb_worker)
        {
            Text = "复查查询";
        }

        protected override DataTable Query(DateTime start, DateTime end)
        {
            return new CheckUpBF.Tj_registBF().GetReCheckByTime(start, end);
        }

        protected override string[] HiddenColumns
        {
            get { return new string[] { "MC_DIAGNOSE_ID", "REG_ID" }; }
        }
    }
}
