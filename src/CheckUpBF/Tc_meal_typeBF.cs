using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of meals: the dictionary tc_meal_type.
    /// </summary>
    public class Tc_meal_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tc_meal_typeBF()
            : base("tc_meal_type", "meal_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tc_meal_type", "meal_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Tc_meal_typeBE be, out string strErr, int workerId)
        {
            strErr = DeleteRow(be.Meal_type_id);
        }
    }
}
