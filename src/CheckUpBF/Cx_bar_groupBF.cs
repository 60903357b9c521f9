using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The tube groups (cx_bar_group) with their type and tube colour.
    /// </summary>
    public class Cx_bar_groupBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Every tube group in its order, with the names of its type, tube colour, use state and authors.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select g.*, t.bar_gr_type_name, c.tube_clour_type_name, u.use_state_name, w1.real_name create_by_name, w2.real_name modify_by_name"
                + " from cx_bar_group g left join cx_bar_gr_type t on t.bar_gr_type_id = g.bar_gr_type_id"
                + " left join cx_tube_clour_type c on c.tube_clour_type_id = g.tube_clour_type_id left join qt_use_state u on u.use_state_id = g.use_state_id"
                + " left join jb_worker_lst w1 on w1.worker_id = g.create_by left join jb_worker_lst w2 on w2.worker_id = g.modify_by order by g.place, g.bar_gr_id");
        }
    }
}
