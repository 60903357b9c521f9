using System;
using System.Collections.Generic;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The combos (tc_com) as the catalogue holds them.
    /// </summary>
    public class Tc_comBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The combo as the catalogue prices it, marked as chosen by itself (MEALCOM 否).</summary>
        public DataTable GetComNewInfo(int comId)
        {
            return query.GetTable("select c.com_id, c.com_name, c.com_type_id, t.com_type_name, c.com_price, c.com_m_price, c.com_price * nvl(c.discount, 1) pay_price,"
                + " nvl(c.discount, 1) discount, '否' mealcom, c.pym from tc_com c left join tc_com_type t on t.com_type_id = c.com_type_id where c.com_id = ?", comId);
        }

        /// <summary>The private combos (is_private 1) among the combos (com_ids, comma separated).</summary>
        public DataTable GetPrivateComList(string comIds)
        {
            List<object> ids = new List<object>();
            List<string> marks = new List<string>();
            foreach (string id in (comIds ?? "").Split(','))
            {
                int n;
                if (int.TryParse(id.Trim(), out n))
                {
                    ids.Add(n);
                    marks.Add("?");
                }
            }
            if (ids.Count == 0)
            {
                return query.GetTable("select com_id, com_name from tc_com where 1 = 0");
            }
            return query.GetTable("select com_id, com_name from tc_com where is_private = 1 and com_id in (" + string.Join(",", marks.ToArray()) + ") order by com_id", ids.ToArray());
        }
    }
}
