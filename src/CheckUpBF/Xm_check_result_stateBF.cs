using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The flags of results (normal, abnormal, ...): the dictionary xm_check_result_state.
    /// </summary>
    public class Xm_check_result_stateBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_check_result_state", "check_result_flag_id");
        }
    }
}
