using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The client grades whose clients each worker serves (jb_wk_class).
    /// </summary>
    public class Jb_wk_classBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The worker's grades (CLIENT_CLASS_ID).</summary>
        public DataTable GetDateByWorkerID(int workerId)
        {
            return query.GetTable("select * from jb_wk_class where worker_id = ?", workerId);
        }

        /// <summary>Gives the worker the grades of the id list ("3,7,"; count of them) and no others.</summary>
        public void InsOrUpd(int workerId, string classIds, int count, out string errStr, int workID)
        {
            errStr = query.Try(() =>
            {
                query.execSql("delete from jb_wk_class where worker_id = ?", workerId);
                foreach (string id in classIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    query.execSql("insert into jb_wk_class (worker_id, client_class_id) values (?, ?)", workerId, Convert.ToInt32(id));
                }
                return count;
            });
        }
    }
}
