/*
 * Keeps each doctor's own result texts for items. Every row carries worker_id: reads filter by
 * item and doctor, and inserts give the new row to the inserting worker. Insert draws the id from
 * the sequence first and returns it, or 0 with the message on failure; update changes a fixed
 * subset of columns.
 */
using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The doctors' own result texts for items (xm_wk_result_disc).
    /// </summary>
    public class Xm_wk_result_discBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The doctor's texts of the item.</summary>
        public DataTable Getxm_wk_result_discByItemid(int itemId, int workerId)
        {
            // Only this worker's texts for the item, by place and then id.
            return query.GetTable("select d.*, x.item_name, x.father ksnameid, f.check_result_flag_name from xm_wk_result_disc d inner join xm_item x on x.item_id = d.item_id"
                + " left join xm_check_result_state f on f.check_result_flag_id = d.check_result_flag_id where d.item_id = ? and d.worker_id = ?"
                + " order by d.place, d.result_disc_id", itemId, workerId);
        }

        /// <summary>Deletes the text; errorMessage stays "" on success.</summary>
        public void Delete(Xm_wk_result_discBE text, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from xm_wk_result_disc where result_disc_id = ?", text.Result_disc_id);
        }

        /// <summary>Adds one of the doctor's templates and returns its id.</summary>
        public int Insert(Xm_wk_result_discBE be, ref string error, int workID)
        {
            try
            {
                // Drawn before the insert so it can be returned; on any failure the method returns
                // 0 and error holds the message.
                int id = query.GetInt("select seq_xm_wk_result_disc.nextval from dual");
                // workID is written as owner, creator and modifier; use_state_id is always 1.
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
                // The row is found by result_disc_id alone, so its owner is neither checked nor
                // changed here.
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
    }
}
