using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The marital states of clients: the dictionary kh_marriage_type.
    /// </summary>
    public class Kh_marriage_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("kh_marriage_type", "marriage_type_id");
        }
    }
}
