using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The countries of clients: the dictionary kh_country_type.
    /// </summary>
    public class Kh_country_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Kh_country_typeBF()
            : base("kh_country_type", "country_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("kh_country_type", "country_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Kh_country_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Country_type_id);
        }
    }
}
