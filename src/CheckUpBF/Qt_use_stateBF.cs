using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The use states (in use, stopped): the dictionary qt_use_state.
    /// </summary>
    public class Qt_use_stateBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Qt_use_stateBF()
            : base("qt_use_state", "use_state_id")
        {
        }

        /// <summary>Every use state in its order.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select * from qt_use_state order by place, use_state_id");
        }

        /// <summary>The use states for a pick list: USE_STATE_ID, USE_STATE_NAME.</summary>
        public DataTable GetAllState_Wei()
        {
            return query.GetTable("select use_state_id, use_state_name from qt_use_state order by place, use_state_id");
        }
    }
}
