using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The general dictionary (wz_zdb): entries (WZ_ZDB_ID, NAME) by category (wz_zdflb_id:
    /// 10001 kinds of work, 10002 workshops, ...).
    /// </summary>
    public class Wz_zdbBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The entries of the category: all of them (kind 1) or those in use (any other kind).</summary>
        public DataTable GetDateByWZ_ZDFLB_ID(int categoryId, int kind)
        {
            return query.GetTable("select * from wz_zdb where wz_zdflb_id = ?" + (kind == 1 ? "" : " and nvl(use_state_id, 1) = 1") + " order by place, wz_zdb_id", categoryId);
        }
    }
}
