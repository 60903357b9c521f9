using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The stores (g_store, 仓库) that consumables are kept in.
    /// </summary>
    public class G_storeBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The stores in use to choose from: 仓库编码 (the store's id) and 仓库名称.</summary>
        public DataTable GetAllForCommon()
        {
            return query.GetTable("select g_store_id 仓库编码, ckmc 仓库名称 from g_store where nvl(use_state_id, 1) = 1 order by place, g_store_id");
        }

        /// <summary>The stores the goods of that code were taken into (GetAllForCommon's columns).</summary>
        public DataTable GetStoreByWPBH(string wpbh)
        {
            return query.GetTable("select g_store_id 仓库编码, ckmc 仓库名称 from g_store s where exists (select 1 from g_rkmx r where r.ckid = s.g_store_id and r.wpbh = ?)"
                + " order by place, g_store_id", wpbh);
        }
    }
}
