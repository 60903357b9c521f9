using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Registrations confirmed as finished (tj_finish_confirm): their results no longer change.
    /// </summary>
    public class Tj_finish_confirmBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The finish confirmation of a registration, if there is one.</summary>
        public DataTable GetDateByRegid(int regID)
        {
            return query.GetTable("select * from tj_finish_confirm where reg_id = ?", regID);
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
