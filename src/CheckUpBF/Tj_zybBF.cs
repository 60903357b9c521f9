using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The categories of occupational check-ups (tj_zyb_jclb: 上岗前, 在岗期间, 离岗时, ...).
    /// </summary>
    public class Tj_zybBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The categories in use: TJ_ZYB_JCLBID, JCLB_NAME.</summary>
        public DataTable GetAlljclb()
        {
            return query.GetTable("select tj_zyb_jclbid, jclb_name from tj_zyb_jclb where nvl(use_state_id, 1) = 1 order by place, tj_zyb_jclbid");
        }
    }
}
