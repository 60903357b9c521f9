using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of client discounts: the dictionary ka_client_discount_type.
    /// </summary>
    public class Ka_client_discount_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("ka_client_discount_type", "client_discount_type_id");
        }
    }
}
