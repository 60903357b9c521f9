using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The record of what happened to the registrations of the health-certificate office (wz_hy_reg):
    /// wz_hy_mcjlb, one row a step.
    /// </summary>
    public class WZ_HY_MCJLBBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Notes a step (kind: 0 check-in) of the office's registration at that time.</summary>
        public void InsertTJ(int hybId, int kind, DateTime time, string memo)
        {
            query.execSql("insert into wz_hy_mcjlb (mcjlb_id, wz_hyb_id, kind, jl_time, memo) values (seq_wz_hy_mcjlb.nextval, ?, ?, ?, ?)", hybId, kind, time, memo);
        }
    }
}
