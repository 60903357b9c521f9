using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The countries of clients: the dictionary kh_country_type.
    /// </summary>
    public class Kh_country_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("kh_country_type", "country_type_id");
        }
    }
}
