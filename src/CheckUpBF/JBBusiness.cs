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

        /// <summary>Keeps the worker's information of that type (one a worker and type).</summary>
        public void SetWorkerInfoContent(int workerId, int infoTypeId, string content)
        {
            if (query.execSql("update jb_wk_extend_info_lst set content = ? where worker_id = ? and info_type_id = ?", content, workerId, infoTypeId) == 0)
            {
                query.execSql("insert into jb_wk_extend_info_lst (wk_extend_info_id, worker_id, info_type_id, content) values (seq_jb_wk_extend_info_lst.nextval, ?, ?, ?)",
                    workerId, infoTypeId, content);
            }
        }
    }
}
