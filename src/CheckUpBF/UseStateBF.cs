using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The use states (qt_use_state).
    /// </summary>
    public class UseStateBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every use state: USE_STATE_ID and USE_STATE_NAME.</summary>
        public DataTable GetUseState()
        {
            return query.GetTable("select use_state_id, use_state_name from qt_use_state order by place, use_state_id");
        }
    }
}
