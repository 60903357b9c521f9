using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The occupational contraindications (职业禁忌, tj_zyb_zyjj), each of a hazard (whys_id).
    /// </summary>
    public class Tj_zyb_zyjjBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The contraindications of the hazard (ZYJJ_ID, 禁忌名称, 排序, 备注, 是否显示, 危害因素ID).</summary>
        public DataTable GetDateByWhysID(int whysId)
        {
            return query.GetTable("select zyjj_id, zyjj_name 禁忌名称, place 排序, memo 备注, is_show 是否显示, whys_id 危害因素ID from tj_zyb_zyjj"
                + " where whys_id = ? order by place, zyjj_id", whysId);
        }
    }
}
