using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of combos: the dictionary tc_com_type.
    /// </summary>
    public class Tc_com_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tc_com_type", "com_type_id");
        }
    }
}
