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
    

        /// <summary>The log lines as the log screens list them; a condition on l follows.</summary>
        const string Lines = "select l.log_id, l.log_type_id, l.worker_name 操作人, l.worker_ip 操作地址, l.content_before_operate 操作前内容,"
            + " l.content_after_operate 操作后内容, l.create_time 操作时间 from jb_log l where ";

        /// <summary>What was logged between the two times, the latest first.</summary>
        public DataTable GetByTime(DateTime start, DateTime end)
        {
            return query.GetTable(Lines + "l.create_time between ? and ? order by l.log_id desc", start, end);
        }

        /// <summary>The log lines whose content before or after the change holds the text (a barcode), the latest first.</summary>
        public DataTable GetByContent(string text)
        {
            return query.GetTable(Lines + "(instr(l.content_before_operate, ?) > 0 or instr(l.content_after_operate, ?) > 0) order by l.log_id desc", text, text);
        }
    }
}
