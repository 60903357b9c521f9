using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of combos: the dictionary tc_com_type.
    /// </summary>
    public class Tc_com_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tc_com_typeBF()
            : base("tc_com_type", "com_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tc_com_type", "com_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Tc_com_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Com_type_id);
        }
    }
}
