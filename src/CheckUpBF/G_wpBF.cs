using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The goods (g_wp, 物品): consumables by their code wpbh, with the names of their units and kinds
    /// (v_g_wp), and how many of them a store holds (taken in less handed out).
    /// </summary>
    public class G_wpBF
    {
        QueryBF query = new QueryBF();

        /// <summary>Adds the goods (a blank code becomes its number); ret tells why it could not.</summary>
        public void Insert(G_wpBE be, ref string ret, int workerId)
        {
            if (be.Wpbh != "" && GetDateByWPBH(be.Wpbh).Rows.Count > 0)
            {
                ret = "物品编号已存在";
                return;
            }
            int id = query.GetInt("select seq_g_wp.nextval from dual");
            if (be.Wpbh == "")
            {
                be.Wpbh = id.ToString();
            }
            ret = query.Run("insert into g_wp (g_wp_id, wpbh, wpmc, tymc, symc, ywmc, wpsylb, jhj, chj, zdkc, wpdw, wpxdw, dwsl, ys, gg, ckfw, syyq, wpczlx,"
                + " wpsyytfl, wpxzzl, wpph, wpyxq, bzbh, pzrq, xgrq, scqy, scxkz, zsbh, zysx, bz, zdlyl, xhgzr, \"KEY\", is_show, is_default_show, place,"
                + " create_by, create_time) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?,"
                + " (select nvl(max(place), 0) + 1 from g_wp), ?, sysdate)",
                id, be.Wpbh, be.Wpmc, be.Tymc, be.Symc, be.Ywmc, be.Wpsylb, be.Jhj, be.Chj, be.Zdkc, be.Wpdw, be.Wpxdw, be.Dwsl, be.Ys, be.Gg, be.Ckfw,
                be.Syyq, be.Wpczlx, be.Wpsyytfl, be.Wpxzzl, be.Wpph, be.Wpyxq, be.Bzbh, be.Pzrq, be.Xgrq, be.Scqy, be.Scxkz, be.Zsbh, be.Zysx, be.Bz,
                be.Zdlyl, be.Xhgzr, be.Key, be.Is_show, be.Is_default_show, workerId);
        }

        /// <summary>Changes the goods (its code stays); ret tells why it could not.</summary>
        public void UpDate(G_wpBE be, ref string ret, int workerId)
        {
            ret = query.Run("update g_wp set wpmc = ?, tymc = ?, symc = ?, ywmc = ?, wpsylb = ?, jhj = ?, chj = ?, zdkc = ?, wpdw = ?, wpxdw = ?, dwsl = ?, ys = ?,"
                + " gg = ?, ckfw = ?, syyq = ?, wpczlx = ?, wpsyytfl = ?, wpxzzl = ?, wpph = ?, wpyxq = ?, bzbh = ?, pzrq = ?, xgrq = ?, scqy = ?, scxkz = ?,"
                + " zsbh = ?, zysx = ?, bz = ?, zdlyl = ?, xhgzr = ?, \"KEY\" = ?, is_show = ?, is_default_show = ?, place = ?, modify_by = ?, modify_time = sysdate"
                + " where g_wp_id = ?",
                be.Wpmc, be.Tymc, be.Symc, be.Ywmc, be.Wpsylb, be.Jhj, be.Chj, be.Zdkc, be.Wpdw, be.Wpxdw, be.Dwsl, be.Ys, be.Gg, be.Ckfw, be.Syyq,
                be.Wpczlx, be.Wpsyytfl, be.Wpxzzl, be.Wpph, be.Wpyxq, be.Bzbh, be.Pzrq, be.Xgrq, be.Scqy, be.Scxkz, be.Zsbh, be.Zysx, be.Bz, be.Zdlyl,
                be.Xhgzr, be.Key, be.Is_show, be.Is_default_show, be.Place, workerId, be.G_wp_id);
        }

        /// <summary>The goods of that code (v_g_wp's columns).</summary>
        public DataTable GetDateByWPBH(string wpbh)
        {
            return query.GetTable("select * from v_g_wp where wpbh = ?", wpbh);
        }

        /// <summary>The goods to choose from, with their small unit: 耗材编号, 耗材名称, 单位编码, 单位名称, 规格.</summary>
        public DataTable GetAllForCommon()
        {
            return query.GetTable("select wpbh 耗材编号, wpmc 耗材名称, wpxdwid 单位编码, wpxdw 单位名称, gg 规格 from v_g_wp order by place, g_wp_id");
        }

        /// <summary>
        /// The goods to take in or hand out, with their (big) unit: 耗材编号, 耗材名称, 单位编码, 单位名称, 单价
        /// (the buying price), 规格, 单位数量, 生产批号, 有效期, 出货价.
        /// </summary>
        public DataTable GetAllForCommonBigDW()
        {
            return query.GetTable("select wpbh 耗材编号, wpmc 耗材名称, wpdwid 单位编码, wpdw 单位名称, jhj 单价, gg 规格, dwsl 单位数量,"
                + " wpph 生产批号, wpyxq 有效期, chj 出货价 from v_g_wp order by place, g_wp_id");
        }

        /// <summary>How many of the goods the store holds: taken in less handed out.</summary>
        public int GetKCLByWPBHAndStoreID(string wpbh, string storeId)
        {
            return query.GetInt("select nvl((select sum(rksl) from g_rkmx where wpbh = ? and ckid = ?), 0) - nvl((select sum(cksl) from g_ckmx where wpbh = ? and ckid = ?), 0) from dual",
                wpbh, storeId, wpbh, storeId);
        }
    }
}
