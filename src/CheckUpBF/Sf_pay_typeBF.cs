using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of payments: the dictionary sf_pay_type.
    /// </summary>
    public class Sf_pay_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("sf_pay_type", "pay_type_id");
        }
    }
}
