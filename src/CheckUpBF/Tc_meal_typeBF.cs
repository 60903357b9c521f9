using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of meals: the dictionary tc_meal_type.
    /// </summary>
    public class Tc_meal_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tc_meal_type", "meal_type_id");
        }
    }
}
