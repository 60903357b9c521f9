using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The education levels (学历) of workers (jb_academic_level_lst).
    /// </summary>
    public class Jb_academic_level_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select * from jb_academic_level_lst order by academic_level_id");
        }
    }
}
