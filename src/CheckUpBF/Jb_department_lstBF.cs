using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The departments of the centre as the queue knows them (jb_department_lst).
    /// </summary>
    public class Jb_department_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The departments in use: DEPA_ID, DEPA_NAME.</summary>
        public DataTable GetAllNamesAndID()
        {
            return query.GetTable("select depa_id, depa_name from jb_department_lst where use_state_id = 1 order by place, depa_id");
        }
    }
}
