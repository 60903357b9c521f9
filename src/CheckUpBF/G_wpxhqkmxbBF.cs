using System;

namespace CheckUpBF
{
    /// <summary>
    /// What is taken in and used up of the goods (g_wpxhqkmxb, 物品消耗情况明细): each movement of a
    /// batch with the stock left after it, kept together with the goods' stock (g_wpkc).
    /// </summary>
    public class G_wpxhqkmxbBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The goods' stock rises by what was taken in; the rows changed.</summary>
        public int Upd_Wpxhqkb_WPSYCQL_KuChunliang(int g_wp_id, decimal count, string scph, string yxq)
        {
            return Move(g_wp_id, count, scph, yxq);
        }

        /// <summary>The goods' stock falls by what was handed out to be used.</summary>
        public void Upd_Wpxhqkb_WPSYCQL_ChuKu(int g_wp_id, decimal count, string scph, string yxq)
        {
            Move(g_wp_id, -count, scph, yxq);
        }

        int Move(int g_wp_id, decimal count, string scph, string yxq)
        {
            new G_wpKcBF().InsertByG_wp_id(g_wp_id);
            int rows = query.execSql("update g_wpkc set kcl = nvl(kcl, 0) + ?, modify_time = sysdate where g_wp_id = ?", count, g_wp_id);
            query.execSql("insert into g_wpxhqkmxb (g_wpxhqkmxb_id, g_wp_id, sl, wpsycql, scph, yxq, create_time)"
                + " select seq_g_wpxhqkmxb.nextval, ?, ?, kcl, ?, ?, sysdate from g_wpkc where g_wp_id = ?", g_wp_id, count, scph, yxq, g_wp_id);
            return rows;
        }
    }
}
