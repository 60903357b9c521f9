using System;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The department summaries of registrations (tj_ks_summary): one a registration and
    /// department, their lines in tj_ks_sumary_detail.
    /// </summary>
    public class Tj_ks_summaryBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// The id of the registration's summary of the department, made when there is none yet and
        /// stamped with who changed it when there is.
        /// </summary>
        public int Insert(Tj_ks_summaryBE be, ref string error, int workID)
        {
            try
            {
                int id = query.GetInt("select ks_summary_id from tj_ks_summary where reg_id = ? and item_id = ?", be.Reg_id, be.Item_id);
                if (id == 0)
                {
                    id = query.GetInt("select seq_tj_ks_summary.nextval from dual");
                    query.execSql("insert into tj_ks_summary (ks_summary_id, reg_id, item_id, create_by, create_time, modify_by, modify_time)"
                        + " values (?, ?, ?, ?, sysdate, ?, sysdate)", id, be.Reg_id, be.Item_id, be.Create_by, be.Modify_by);
                }
                else
                {
                    query.execSql("update tj_ks_summary set modify_by = ?, modify_time = sysdate where ks_summary_id = ?", be.Modify_by, id);
                }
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
