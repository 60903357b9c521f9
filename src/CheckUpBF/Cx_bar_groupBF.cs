using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The barcode groups (cx_bar_group): the items sampled into one tube.
    /// </summary>
    public class Cx_bar_groupBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The barcode groups in use: BAR_GR_ID, BAR_GR_NAME and their kind and tube colour.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select g.bar_gr_id, g.bar_gr_name, g.bar_gr_type_id, t.bar_gr_type_name, g.tube_clour_type_id, g.is_after_eat"
                + " from cx_bar_group g left join cx_bar_gr_type t on t.bar_gr_type_id = g.bar_gr_type_id where g.use_state_id = 1 order by g.place, g.bar_gr_id");
        }
    }
}
