using System;
using System.Data;
using System.Collections.Generic;

namespace CheckUpBF
{
    /// <summary>
    /// The items of combos (tc_com_detail).
    /// </summary>
    public class Tc_com_detailBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The items of the combo: COM_ID, ITEM_ID, ITEM_NAME.</summary>
        public DataTable GetItemNameByCOMID(int comId)
        {
            return query.GetTable("select d.com_id, d.item_id, x.item_name from tc_com_detail d inner join xm_item x on x.item_id = d.item_id"
                + " where d.com_id = ? order by d.place, d.item_id", comId);
        }

        /// <summary>The items of the combo with their short names (itemjc), as tube labels print them.</summary>
        public DataTable GetDateByCOMID(int comId)
        {
            return query.GetTable("select d.com_id, d.item_id, x.item_name, nvl(x.short_name, x.item_name) itemjc from tc_com_detail d"
                + " inner join xm_item x on x.item_id = d.item_id where d.com_id = ? order by d.place, d.item_id", comId);
        }

        /// <summary>Makes those items, and no others, the combo's, in that order; "" when done, else why not.</summary>
        public string SetItemsOfCom(int comId, IList<int> itemIds)
        {
            return query.Try(() =>
            {
                query.execSql("delete from tc_com_detail where com_id = ?", comId);
                for (int i = 0; i < itemIds.Count; i++)
                {
                    query.execSql("insert into tc_com_detail (com_id, item_id, place) values (?, ?, ?)", comId, itemIds[i], i + 1);
                }
                return itemIds.Count;
            });
        }
    }
}
