using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of occupational findings (jb_zyyxzb_type) that a result or summary may be marked with.
    /// </summary>
    public class JB_ZYYXZB_TYPE
    {
        QueryBF query = new QueryBF();

        /// <summary>The kinds in use: JB_ZYYXZB_TYPE_ID and TYPE_NAME.</summary>
        public DataTable GetDataTable()
        {
            return query.GetTable("select jb_zyyxzb_type_id, type_name from jb_zyyxzb_type where nvl(use_state_id, 1) = 1 order by place, jb_zyyxzb_type_id");
        }

        /// <summary>The kinds of important positive results in use.</summary>
        public DataTable GetUseAllData()
        {
            return query.GetTable("select * from jb_zyyxzb_type where nvl(use_state_id, 1) = 1 order by place, jb_zyyxzb_type_id");
        }
    }
}
