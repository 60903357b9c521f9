using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The history of department summaries (tj_ks_summary_hst): a row each time a department's
    /// summary of a registration is saved.
    /// </summary>
    public class Tj_ks_summary_hstBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Records a save of the summary and returns its id.</summary>
        public int Insert(Tj_ks_summary_hstBE be, ref string error, int workID)
        {
            try
            {
                int id = query.GetInt("select seq_tj_ks_summary_hst.nextval from dual");
                query.execSql("insert into tj_ks_summary_hst (ks_summary_hst_id, reg_id, item_id, create_by, create_time) values (?, ?, ?, ?, sysdate)",
                    id, be.Reg_id, be.Item_id, be.Create_by);
                error = "";
                return id;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return 0;
            }
        }
    }
}
