using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The marital states of clients: the dictionary kh_marriage_type.
    /// </summary>
    public class Kh_marriage_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Kh_marriage_typeBF()
            : base("kh_marriage_type", "marriage_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("kh_marriage_type", "marriage_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Kh_marriage_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Marriage_type_id);
        }
    }
}
