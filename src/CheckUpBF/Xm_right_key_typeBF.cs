using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The right-click menus of items: the dictionary xm_right_key_type.
    /// </summary>
    public class Xm_right_key_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Xm_right_key_typeBF()
            : base("xm_right_key_type", "right_key_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_right_key_type", "right_key_type_id");
        }
    }
}
