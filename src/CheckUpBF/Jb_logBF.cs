using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The log of what workers changed (jb_log).
    /// </summary>
    public class Jb_logBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Records a change.</summary>
        public void Insert(Jb_logBE be, ref string error, int workID)
        {
            try
            {
                query.execSql("insert into jb_log (log_id, log_type_id, operate_type_id, worker_id, worker_name, worker_ip, wks_id,"
                    + " content_before_operate, content_after_operate, create_time) values (seq_jb_log.nextval, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)",
                    be.Log_type_id, be.Operate_type_id, be.Worker_id, be.Worker_name, be.Worker_ip, be.Wks_id,
                    be.Content_before_operate, be.Content_after_operate);
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }
    }
}
