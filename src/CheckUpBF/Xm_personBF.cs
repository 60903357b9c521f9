using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of people that reference ranges are given for (xm_person): by sex and age.
    /// </summary>
    public class Xm_personBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Xm_personBF()
            : base("xm_person", "person_id")
        {
        }

        /// <summary>Every kind in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_person", "person_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Xm_personBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Person_id);
        }
    }
}
