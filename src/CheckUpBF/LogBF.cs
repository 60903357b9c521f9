using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The operation log (jb_log): what a worker did, with the content before and after.
    /// </summary>
    public class LogBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Writes a line of the log; errorMessage tells why it failed, else stays "".</summary>
        public void Insert(Jb_logBE log, ref string errorMessage)
        {
            try
            {
                query.execSql("insert into jb_log (log_id, log_type_id, operate_type_id, wks_id, worker_id, worker_name, worker_ip, content_before_operate, content_after_operate, create_time)"
                    + " values (seq_jb_log.nextval, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)", log.Log_type_id, log.Operate_type_id, log.Wks_id, log.Worker_id, log.Worker_name,
                    log.Worker_ip, log.Content_before_operate, log.Content_after_operate);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
        }
    }
}
