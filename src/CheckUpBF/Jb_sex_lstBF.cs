using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The sexes: the dictionary jb_sex_lst.
    /// </summary>
    public class Jb_sex_lstBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Jb_sex_lstBF()
            : base("jb_sex_lst", "sex_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("jb_sex_lst", "sex_id");
        }
    }
}
