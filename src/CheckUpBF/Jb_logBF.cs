using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The log of what workers did (jb_log): the kind (LogTypeS), the operation, and the content
    /// before and after it.
    /// </summary>
    public class Jb_logBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Writes the entry for the worker workID; errorMessage stays "" on success.</summary>
        public void Insert(Jb_logBE log, ref string errorMessage, int workID)
        {
            errorMessage = Write(log, workID);
        }

        /// <summary>Writes the entry; "" on success, else why not.</summary>
        internal string Write(Jb_logBE log, int workID)
        {
            return query.Run("insert into jb_log (log_id, log_type_id, operate_type_id, wks_id, worker_id, worker_name, worker_ip, content_before_operate, content_after_operate, create_by, create_time)"
                    + " values (seq_jb_log.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)", log.Log_type_id, log.Operate_type_id, log.Wks_id, log.Worker_id,
                    log.Worker_name, log.Worker_ip, log.Content_before_operate, log.Content_after_operate, workID);
        }
    }
}
