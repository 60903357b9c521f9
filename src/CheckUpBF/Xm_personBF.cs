using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of people that reference ranges are given for (xm_person): by sex and age.
    /// </summary>
    public class Xm_personBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every kind in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_person", "person_id");
        }
    }
}
