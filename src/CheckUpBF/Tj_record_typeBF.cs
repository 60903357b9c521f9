using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The types of health records: the dictionary tj_record_type.
    /// </summary>
    public class Tj_record_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tj_record_typeBF()
            : base("tj_record_type", "record_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tj_record_type", "record_type_id");
        }

        /// <summary>Deletes the row; errString tells why it could not.</summary>
        public void Delete(Tj_record_typeBE be, ref string errString, int workerId)
        {
            errString = DeleteRow(be.Record_type_id);
        }
    }
}
