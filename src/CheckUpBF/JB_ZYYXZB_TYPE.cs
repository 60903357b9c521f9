using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of important positive findings (jb_zyyxzb_type).
    /// </summary>
    public class JB_ZYYXZB_TYPE
    {
        QueryBF query = new QueryBF();

        /// <summary>The kinds in use: JB_ZYYXZB_TYPE_ID, TYPE_NAME.</summary>
        public DataTable GetDataTable()
        {
            return query.GetTable("select jb_zyyxzb_type_id, type_name from jb_zyyxzb_type where use_state_id = 1 order by place, jb_zyyxzb_type_id");
        }

        /// <summary>The kinds in use as the tree pickers show them: GROUP_ID, FATHER, GROUP_NAME.</summary>
        public DataTable GetUseAllData()
        {
            return query.GetTable("select jb_zyyxzb_type_id group_id, 0 father, type_name group_name from jb_zyyxzb_type where use_state_id = 1 order by place");
        }
    }
}
