using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The colours of blood tubes: the dictionary cx_tube_clour_type.
    /// </summary>
    public class Cx_tube_clour_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("cx_tube_clour_type", "tube_clour_type_id");
        }
    }
}
