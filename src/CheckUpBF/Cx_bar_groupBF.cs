using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The barcode groups (cx_bar_group): the items sampled into one tube.
    /// </summary>
    public class Cx_bar_groupBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Cx_bar_groupBF()
            : base("cx_bar_group", "bar_gr_id")
        {
        }

        /// <summary>The barcode groups in use: BAR_GR_ID, BAR_GR_NAME and the names of their kind, tube colour, use state and authors.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select g.*, t.bar_gr_type_name, tc.tube_clour_type_name, u.use_state_name, c.real_name create_by_name, m.real_name modify_by_name"
                + " from cx_bar_group g left join cx_bar_gr_type t on t.bar_gr_type_id = g.bar_gr_type_id"
                + " left join cx_tube_clour_type tc on tc.tube_clour_type_id = g.tube_clour_type_id" + query.Authors("g")
                + " where g.use_state_id = 1 order by g.place, g.bar_gr_id");
        }

        /// <summary>Deletes the group; errString tells why it could not.</summary>
        public void Delete(Cx_bar_groupBE be, out string errString, int workerId)
        {
            errString = DeleteRow(be.Bar_gr_id);
        }
    

        /// <summary>The tube groups in use and whether each is drawn after the meal (IS_AFTER_EAT 1) or before it.</summary>
        public DataTable GetEatState()
        {
            return query.GetTable("select bar_gr_id, bar_gr_name 条码组, nvl(is_after_eat, 0) is_after_eat, case when nvl(is_after_eat, 0) = 1 then '餐后' else '餐前' end 采样时间"
                + " from cx_bar_group where nvl(use_state_id, 1) = 1 order by place, bar_gr_id");
        }

        /// <summary>Sets whether the tube group is drawn after the meal.</summary>
        public void SetAfterEat(int barGrId, bool afterEat, int workerId)
        {
            query.execSql("update cx_bar_group set is_after_eat = ?, modify_by = ?, modify_time = sysdate where bar_gr_id = ?", afterEat ? 1 : 0, workerId, barGrId);
        }
    }
}
