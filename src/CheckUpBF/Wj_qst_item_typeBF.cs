using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The types of questionnaire items (wj_qst_item_type), a tree by father.
    /// </summary>
    public class Wj_qst_item_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every type in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("wj_qst_item_type", "qst_item_type_id");
        }
    }
}
