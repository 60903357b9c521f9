using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The nationalities of clients: the dictionary kh_nation_type.
    /// </summary>
    public class Kh_nation_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Kh_nation_typeBF()
            : base("kh_nation_type", "nation_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("kh_nation_type", "nation_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Kh_nation_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Nation_type_id);
        }
    }
}
