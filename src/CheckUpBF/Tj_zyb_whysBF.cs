using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The occupational hazards (tj_zyb_whys).
    /// </summary>
    public class Tj_zyb_whysBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The hazards in use: 因素ID, 因素名称, 因素类型, 拼音码.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select whys_id 因素ID, whys_name 因素名称, whystype_name 因素类型, pym 拼音码 from tj_zyb_whys"
                + " where use_state_id = 1 order by place, whys_id");
        }
    }
}
