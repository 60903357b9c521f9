using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Where clients come from: the dictionary tj_origin.
    /// </summary>
    public class Tj_originBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_origin", "origin_id");
        }
    }
}
