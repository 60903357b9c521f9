using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of workers' characters (signatures): the dictionary jb_wks_char_type_lst.
    /// </summary>
    public class Jb_wks_char_type_lstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("jb_wks_char_type_lst", "wks_char_type_id");
        }
    }
}
