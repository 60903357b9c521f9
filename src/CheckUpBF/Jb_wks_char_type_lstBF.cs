using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of workers' characters (signatures): the dictionary jb_wks_char_type_lst.
    /// </summary>
    public class Jb_wks_char_type_lstBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Jb_wks_char_type_lstBF()
            : base("jb_wks_char_type_lst", "wks_char_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("jb_wks_char_type_lst", "wks_char_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Jb_wks_char_type_lstBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Wks_char_type_id);
        }
    }
}
