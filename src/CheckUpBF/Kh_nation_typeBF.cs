using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The nationalities of clients: the dictionary kh_nation_type.
    /// </summary>
    public class Kh_nation_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("kh_nation_type", "nation_type_id");
        }
    }
}
