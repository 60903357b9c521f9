using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The classes (levels) of clients: the dictionary ka_client_class.
    /// </summary>
    public class Ka_client_classBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("ka_client_class", "client_class_id");
        }
    }
}
