using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of advice: the dictionary zj_advice_type.
    /// </summary>
    public class Zj_advice_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("zj_advice_type", "advice_type_id");
        }
    }
}
