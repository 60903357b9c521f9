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
    }
}
