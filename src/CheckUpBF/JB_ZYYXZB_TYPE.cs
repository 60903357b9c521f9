using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The kinds of important positive findings (重要阳性指标类型, jb_zyyxzb_type) that a result or
    /// summary may be marked with.
    /// </summary>
    public class JB_ZYYXZB_TYPE : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public JB_ZYYXZB_TYPE()
            : base("jb_zyyxzb_type", "jb_zyyxzb_type_id")
        {
        }

        /// <summary>Every kind with its use state and who changed it last, in its order.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select t.jb_zyyxzb_type_id, t.type_name, t.place, s.use_state_name, t.use_state_id, t.modify_by, w.real_name worker_name, t.modify_time"
                + " from jb_zyyxzb_type t left join qt_use_state s on s.use_state_id = t.use_state_id left join jb_worker_lst w on w.worker_id = t.modify_by"
                + " order by t.place, t.jb_zyyxzb_type_id");
        }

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
