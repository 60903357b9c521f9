using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The flags of results (normal, abnormal, ...): the dictionary xm_check_result_state.
    /// </summary>
    public class Xm_check_result_stateBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Xm_check_result_stateBF()
            : base("xm_check_result_state", "check_result_flag_id")
        {
        }

        /// <summary>Every row in its order, with the names of its use state and of its authors.</summary>
        public DataTable GetAll()
        {
            return query.GetDictionary("xm_check_result_state", "check_result_flag_id");
        }

        /// <summary>Deletes the row; strErr tells why it could not.</summary>
        public void Delete(Xm_check_result_stateBE be, ref string strErr, int workerId)
        {
            strErr = DeleteRow(be.Check_result_flag_id);
        }
    }
}
