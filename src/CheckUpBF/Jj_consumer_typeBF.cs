using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of consumers: the dictionary jj_consumer_type.
    /// </summary>
    public class Jj_consumer_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("jj_consumer_type", "consumer_type_id");
        }
    }
}
