using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of contacts: the dictionary tt_contact_type.
    /// </summary>
    public class Tt_contact_typeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("tt_contact_type", "contact_type_id");
        }
    }
}
