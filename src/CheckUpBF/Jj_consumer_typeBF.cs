using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of consumers: the dictionary jj_consumer_type.
    /// </summary>
    public class Jj_consumer_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Jj_consumer_typeBF()
            : base("jj_consumer_type", "consumer_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("jj_consumer_type", "consumer_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Jj_consumer_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Consumer_type_id);
        }
    }
}
