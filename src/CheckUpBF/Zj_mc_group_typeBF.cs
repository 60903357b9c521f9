using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The groups of chief-check advice: the dictionary zj_mc_group_type.
    /// </summary>
    public class Zj_mc_group_typeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Zj_mc_group_typeBF()
            : base("zj_mc_group_type", "mc_group_type_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("zj_mc_group_type", "mc_group_type_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Zj_mc_group_typeBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Mc_group_type_id);
        }
    }
}
