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

        /// <summary>The combos in use (COM_ID, COM_NAME), in their order.</summary>
        public DataTable GetComsInUse()
        {
            return query.GetTable("select com_id, com_name from tc_com where nvl(use_state_id, 1) = 1 order by place, com_id");
        }

        /// <summary>The combos whose samples go in the tube of the barcode group (COM_ID).</summary>
        public DataTable GetComsByBarGroup(int barGrId)
        {
            return query.GetTable("select com_id from tc_com where bar_gr_id = ?", barGrId);
        }

        /// <summary>Puts those combos, and no others, in the tube of the barcode group; "" when done, else why not.</summary>
        public string SetComsOfBarGroup(int barGrId, IList<int> comIds, int workerId)
        {
            return query.Try(() =>
            {
                query.execSql("update tc_com set bar_gr_id = null, modify_by = ?, modify_time = sysdate where bar_gr_id = ?", workerId, barGrId);
                foreach (int comId in comIds)
                {
                    query.execSql("update tc_com set bar_gr_id = ?, modify_by = ?, modify_time = sysdate where com_id = ?", barGrId, workerId, comId);
                }
                return comIds.Count;
            });
        }
    }
}
