/*
 * Reads and maintains the result texts of items. Texts can be read by item or by department,
 * meaning the item's father. One text at a time can be deleted, inserted or updated. Insert draws
 * the next id from the sequence before writing, so it can return the new id; update changes only
 * some of the columns.
 */
using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The result texts offered for items (xm_result_disc).
    /// </summary>
    public class Xm_result_discBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Ends with "where " so each reader appends its own condition and order.
        /// </summary>
        const string Texts = "select d.*, x.item_name, x.father ksnameid, f.check_result_flag_name from xm_result_disc d inner join xm_item x on x.item_id = d.item_id"
            + " left join xm_check_result_state f on f.check_result_flag_id = d.check_result_flag_id where ";

        /// <summary>The texts of the item.</summary>
        public DataTable Get_xm_resultByItemid(int itemId)
        {
            return query.GetTable(Texts + "d.item_id = ? order by d.place, d.result_disc_id", itemId);
        }

        /// <summary>The texts of the department's items.</summary>
        public DataTable Get_xm_resultByKsNameid(int ksnameId)
        {
            // Orders by the item's place first, then the text's place.
            return query.GetTable(Texts + "x.father = ? order by x.place, d.place, d.result_disc_id", ksnameId);
        }

        /// <summary>Deletes the text; errorMessage stays "" on success.</summary>
        public void Delete(Xm_result_discBE text, ref string errorMessage, int workID)
        {
            errorMessage = query.Run("delete from xm_result_disc where result_disc_id = ?", text.Result_disc_id);
        }

        /// <summary>Adds a template and returns its id.</summary>
        public int Insert(Xm_result_discBE be, ref string error, int workID)
        {
            try
            {
                // Drawn before the insert so it can be returned; any failure returns 0 with the
                // exception's message, so 0 means no row was added.
                int id = query.GetInt("select seq_xm_result_disc.nextval from dual");
                // DESCRIBE and KEY are quoted so the database reads them as column names.
                // use_state_id is always 1, and the 20 values follow the column order with the 1
                // and both sysdate skipped.
                query.execSql("insert into xm_result_disc (result_disc_id, item_id, result, \"DESCRIBE\", check_result_flag_id, memo, pym, \"KEY\","
                    + " place, use_state_id, can_del, is_show, is_defalt_show, create_summary, select_diagnosis, is_zyyxzb, jb_zyyxzb_type_id,"
                    + " age_down, age_up, create_by, create_time, modify_by, modify_time)"
                    + " values (?, ?, ?, ?, ?, ?, ?, ?, ?, 1, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                    id, be.Item_id, be.Result, be.Describe, be.Check_result_flag_id, be.Memo, be.Pym, be.Key,
                    be.Place, be.Can_del, be.Is_show, be.Is_defalt_show, be.CREATE_SUMMARY, be.SELECT_DIAGNOSIS, be.IS_ZYYXZB,
                    be.JB_ZYYXZB_TYPE_ID, be.AGE_DOWN, be.AGE_UP, workID, workID);
                error = "";
                return id;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return 0;
            }
        }

        /// <summary>Stores the changes of a template.</summary>
        public void UpDate(Xm_result_discBE be, ref string error, int workID)
        {
            try
            {
                // Only these seven fields and the modifier change; item, key, can_del, is_show and
                // the age range keep their stored values.
                query.execSql("update xm_result_disc set result = ?, \"DESCRIBE\" = ?, check_result_flag_id = ?, memo = ?, pym = ?, place = ?,"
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
