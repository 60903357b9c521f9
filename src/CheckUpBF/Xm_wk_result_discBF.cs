using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// A doctor's own result and summary templates (xm_wk_result_disc).
    /// </summary>
    public class Xm_wk_result_discBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The doctor's templates of an item (or of a department's own row), in their order.</summary>
        public DataTable Getxm_wk_result_discByItemid(int itemID, int workID)
        {
            return query.GetTable("select * from xm_wk_result_disc where item_id = ? and worker_id = ? and use_state_id = 1"
                + " order by place, result_disc_id", itemID, workID);
        }

        /// <summary>Adds one of the doctor's templates and returns its id.</summary>
        public int Insert(Xm_wk_result_discBE be, ref string error, int workID)
        {
            try
            {
                int id = query.GetInt("select seq_xm_wk_result_disc.nextval from dual");
                query.execSql("insert into xm_wk_result_disc (result_disc_id, worker_id, item_id, result, \"DESCRIBE\", check_result_flag_id, memo, pym,"
                    + " place, use_state_id, is_defalt_show, create_by, create_time, modify_by, modify_time)"
                    + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, 1, ?, ?, sysdate, ?, sysdate)",
                    id, workID, be.Item_id, be.Result, be.Describe, be.Check_result_flag_id, be.Memo, be.Pym, be.Place, be.Is_defalt_show, workID, workID);
                error = "";
                return id;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return 0;
            }
        }

        /// <summary>Stores the changes of one of the doctor's templates.</summary>
        public void UpDate(Xm_wk_result_discBE be, ref string error, int workID)
        {
            try
            {
                query.execSql("update xm_wk_result_disc set result = ?, \"DESCRIBE\" = ?, check_result_flag_id = ?, memo = ?, pym = ?, place = ?,"
                    + " is_defalt_show = ?, modify_by = ?, modify_time = sysdate where result_disc_id = ?",
                    be.Result, be.Describe, be.Check_result_flag_id, be.Memo, be.Pym, be.Place, be.Is_defalt_show, workID, be.Result_disc_id);
                error = "";
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>Removes one of the doctor's templates.</summary>
        public void Delete(Xm_wk_result_discBE be, ref string error, int workID)
        {
            query.execSql("delete from xm_wk_result_disc where result_disc_id = ?", be.Result_disc_id);
            error = "";
        }
    }
}
