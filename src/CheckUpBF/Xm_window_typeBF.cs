using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The entry screens of items: the dictionary xm_window_type.
    /// </summary>
    public class Xm_window_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Xm_window_typeBF()
            : base("xm_window_type", "window_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_window_type", "window_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Xm_window_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Window_type_id);
        }
    }
}
