using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of advice: the dictionary zj_advice_type.
    /// </summary>
    public class Zj_advice_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Zj_advice_typeBF()
            : base("zj_advice_type", "advice_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("zj_advice_type", "advice_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Zj_advice_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Advice_type_id);
        }
    }
}
