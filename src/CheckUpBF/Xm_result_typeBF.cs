using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of item results: the dictionary xm_result_type.
    /// </summary>
    public class Xm_result_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Xm_result_typeBF()
            : base("xm_result_type", "result_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_result_type", "result_type_id");
        }
    }
}
