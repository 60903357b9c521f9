using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of contacts: the dictionary tt_contact_type.
    /// </summary>
    public class Tt_contact_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Tt_contact_typeBF()
            : base("tt_contact_type", "contact_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tt_contact_type", "contact_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Tt_contact_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Contact_type_id);
        }
    }
}
