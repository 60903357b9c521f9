using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The specialties (专业) of workers (jb_specialty_lst).
    /// </summary>
    public class Jb_specialty_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select * from jb_specialty_lst order by specialty_id");
        }
    }
}
