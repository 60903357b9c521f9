/*
 * Links doctors to client grades through FrmTickList: workers are the owners, client classes are
 * the members, and each worker's saved CLIENT_CLASS_ID values are the ticks.
 */
using System.Collections.Generic;
using System.Data;
using CheckUpBF;

namespace CheckUpManager5
{
    /// <summary>
    /// 医生对应客户等级：the client grades whose clients each doctor serves (jb_wk_class).
    /// </summary>
    public class FrmDoctor2CusLevel : FrmTickList
    {
        public FrmDoctor2CusLevel(int workID)
            : base(workID, "医生对应客户等级", "WORKER_ID")
        {
        }

        protected override DataTable Owners()
        {
            return new DataView(new Jb_worker_lstBF().GetAll_Wei()).ToTable(false, "WORKER_ID", "人员编码", "人员名称");
        }

        protected override DataTable Members()
        {
            return new DataView(new Ka_client_classBF().GetAll()).ToTable(false, "CLIENT_CLASS_ID", "CLASS_NAME");
        }

        protected override DataTable Ticked(int owner)
        {
            // Only the CLIENT_CLASS_ID column is kept, so the ticked table carries ids and nothing
            // else.
            return new DataView(new Jb_wk_classBF().GetDateByWorkerID(owner)).ToTable(false, "CLIENT_CLASS_ID");
        }

        protected override string Save(int owner, IList<int> members)
        {
            string err;
            // The members go as one comma list with a trailing comma, plus their count: [3, 7]
            // becomes "3,7," with 2, and no members becomes "," with 0.
            new Jb_wk_classBF().InsOrUpd(owner, string.Join(",", members) + ",", members.Count, out err, workID);
            // The error text that InsOrUpd reports through err is what the base form receives.
            return err;
        }
    }
}
