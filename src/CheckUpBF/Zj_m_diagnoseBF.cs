using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The diagnoses a chief check chooses from (zj_m_diagnose).
    /// </summary>
    public class Zj_m_diagnoseBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Deletes the diagnosis; errorMessage stays "" on success.</summary>
        public void Delete(int diagnoseId, ref string errorMessage)
        {
            errorMessage = query.Run("delete from zj_m_diagnose where m_diagnose_id = ?", diagnoseId);
        }
    }
}
