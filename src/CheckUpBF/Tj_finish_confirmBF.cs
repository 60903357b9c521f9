using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The confirmations that a registration's check-up is finished (体检完确认, tj_finish_confirm),
    /// which let it go to the chief check.
    /// </summary>
    public class Tj_finish_confirmBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration's confirmation; no row when it is not confirmed.</summary>
        public DataTable GetDateByRegid(int regId)
        {
            return query.GetTable("select * from tj_finish_confirm where reg_id = ?", regId);
        }

        /// <summary>
        /// The barcode of the next registration for the chief check: from the confirmed ones (pool 1)
        /// or the first-reviewed ones (pool 2), that meet the caller's where-clause fragment on the
        /// registration r; "" when there is none.
        /// </summary>
        public string GetCanMainCheckBracode(string sqlWhere, int pool, int workerId)
        {
            string condition = pool == 2 ? "r.check_state_id = 56" : "r.check_state_id not in (22, 48, 56) and exists (select 1 from tj_finish_confirm f where f.reg_id = r.reg_id)";
            return query.GetScalar("select min(r.barcode) from tj_regist r where " + condition + " " + (sqlWhere ?? ""));
        }
    }
}
