using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The further information of workers (jb_wk_extend_info_lst), one content a worker and type.
    /// </summary>
    public class JBBusiness
    {
        QueryBF query = new QueryBF();

        /// <summary>The worker's information of that type (3: the condition of his chief-check list); "" when none.</summary>
        public string GetWorkerInfoContentByWorkIDAndInfoType(int workerId, int infoTypeId)
        {
            return query.GetScalar("select content from jb_wk_extend_info_lst where worker_id = ? and info_type_id = ?", workerId, infoTypeId);
        }
    }
}
