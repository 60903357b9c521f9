using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// Front-desk look-ups: the pseudo group 个人 of tt_groups that single clients belong to, and
    /// the server's time.
    /// </summary>
    public class Tj_Query_QT
    {
        QueryBF query = new QueryBF();

        /// <summary>The group_id of the group 个人 that single clients register under.</summary>
        public int Get_TT_GeRenID()
        {
            return query.GetInt("select min(group_id) from tt_groups where group_name = '个人'");
        }

        /// <summary>The name of the group that single clients register under.</summary>
        public string GetTT_GR_GeRenName()
        {
            return query.GetScalar("select group_name from tt_groups where group_id = ?", Get_TT_GeRenID());
        }

        /// <summary>The database server's date and time as yyyy-MM-dd HH:mm:ss.</summary>
        public string GetCurrentDateDetail()
        {
            return query.GetScalar("select to_char(sysdate, 'yyyy-mm-dd hh24:mi:ss') from dual");
        }
    }
}
