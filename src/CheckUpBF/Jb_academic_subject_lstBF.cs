using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The disciplines (学科) of workers (jb_academic_subject_lst).
    /// </summary>
    public class Jb_academic_subject_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select * from jb_academic_subject_lst order by discipline_id");
        }
    }
}
