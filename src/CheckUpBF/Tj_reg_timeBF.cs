using CheckUpBE;
using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// When a registration passed each state (tj_reg_time): 22 booked, 23 registered, 57 guide
    /// sheet printed, 46 dinner, 55 report printed, ...
    /// </summary>
    public class Tj_reg_timeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Notes that the registration passed the state now; errorMessage stays "" on success.</summary>
        public void Insert(Tj_reg_timeBE regTime, ref string errorMessage, int workerId)
        {
            errorMessage = query.Try(() => query.execSql("insert into tj_reg_time (reg_time_id, reg_id, check_state_id, create_by, create_time) values (seq_tj_reg_time.nextval, ?, ?, ?, sysdate)",
                regTime.Reg_id, regTime.Check_state_id, regTime.Create_by == 0 ? workerId : regTime.Create_by));
        }
    }
}
