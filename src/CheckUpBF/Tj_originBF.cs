using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// Where clients come from: the dictionary tj_origin.
    /// </summary>
    public class Tj_originBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tj_originBF()
            : base("tj_origin", "origin_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_origin", "origin_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Tj_originBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Origin_id);
        }
    }
}
