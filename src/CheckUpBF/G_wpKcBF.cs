using System;

namespace CheckUpBF
{
    /// <summary>
    /// The stock of each goods (g_wpkc, 库存量).
    /// </summary>
    public class G_wpKcBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Makes the goods' stock record (none yet held) unless it has one.</summary>
        public void InsertByG_wp_id(int g_wp_id)
        {
            query.execSql("insert into g_wpkc (g_wpkc_id, g_wp_id, kcl, create_time) select seq_g_wpkc.nextval, ?, 0, sysdate from dual"
                + " where not exists (select 1 from g_wpkc where g_wp_id = ?)", g_wp_id, g_wp_id);
        }
    }
}
