using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The entry screens of items: the dictionary xm_window_type.
    /// </summary>
    public class Xm_window_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_window_type", "window_type_id");
        }
    }
}
