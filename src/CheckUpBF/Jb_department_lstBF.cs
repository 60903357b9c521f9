using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The departments of the centre (jb_department_lst), a tree by father.
    /// </summary>
    public class Jb_department_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every department in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("jb_department_lst", "depa_id");
        }

        /// <summary>The departments in use: DEPA_ID and DEPA_NAME.</summary>
        public DataTable GetAllNamesAndID()
        {
            return query.GetTable("select depa_id, depa_name from jb_department_lst where nvl(use_state_id, 1) = 1 order by place, depa_id");
        }

        /// <summary>The department of that id.</summary>
        public DataTable GetDateByID(int depaId)
        {
            return query.GetTable("select * from jb_department_lst where depa_id = ?", depaId);
        }
    }
}
