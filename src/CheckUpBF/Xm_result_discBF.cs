using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The public result templates of items (xm_result_disc); those of a department's own row are
    /// its summary templates.
    /// </summary>
    public class Xm_result_discBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The templates of an item, in their order, with the item's ITEM_NAME.</summary>
        public DataTable Get_xm_resultByItemid(int itemID)
        {
            return query.GetTable("select t.*, i.item_name from xm_result_disc t left join xm_item i on i.item_id = t.item_id"
                + " where t.item_id = ? and t.use_state_id = 1 order by t.place, t.result_disc_id", itemID);
        }

        /// <summary>The templates of a department's own row (its summary templates).</summary>
        public DataTable Get_xm_resultByKsNameid(int ksNameID)
        {
            return Get_xm_resultByItemid(ksNameID);
        }

        /// <summary>Adds a template and returns its id.</summary>
        public int Insert(Xm_result_discBE be, ref string error, int workID)
        {
            try
            {
                int id = query.GetInt("select seq_xm_result_disc.nextval from dual");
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

        /// <summary>Removes a template.</summary>
        public void Delete(Xm_result_discBE be, ref string error, int workID)
        {
            query.execSql("delete from xm_result_disc where result_disc_id = ?", be.Result_disc_id);
            error = "";
        }
    }
}
