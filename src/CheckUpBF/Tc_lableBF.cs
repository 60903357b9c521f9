using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The labels of meals (type 1) and combos (type 2), tc_lable.
    /// </summary>
    public class Tc_lableBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The labels of a meal or combo.</summary>
        public DataTable GetLables(int type, int objId)
        {
            return query.GetTable("select lable_id, lable_name 标签 from tc_lable where lable_type = ? and obj_id = ? order by lable_id", type, objId);
        }

        /// <summary>Gives the meal or combo a label; "" when given, else why not.</summary>
        public string Insert(int type, int objId, string name, int workID)
        {
            if (query.GetInt("select count(*) from tc_lable where lable_type = ? and obj_id = ? and lable_name = ?", type, objId, name) > 0)
            {
                return "已有此标签！";
            }
            return query.Run("insert into tc_lable (lable_id, lable_type, obj_id, lable_name, create_by, create_time) values (seq_tc_lable.nextval, ?, ?, ?, ?, sysdate)",
                type, objId, name, workID);
        }

        /// <summary>Takes a label away.</summary>
        public void Delete(int lableId)
        {
            query.execSql("delete from tc_lable where lable_id = ?", lableId);
        }
    }
}
