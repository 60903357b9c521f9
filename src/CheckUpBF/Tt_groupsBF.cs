using System.Collections.Generic;
using System.Data;
using System;

namespace CheckUpBF
{
    /// <summary>
    /// The groups (tt_groups) as the screens choose them: a tree by FATHER.
    /// </summary>
    public class Tt_groupsBF
    {
        QueryBF query = new QueryBF();

        const string Groups = "select group_id, group_name, father, pym, client_class_id, use_state_id, memo from tt_groups";

        /// <summary>The groups in use as a tree (GROUP_ID, GROUP_NAME, FATHER, PYM).</summary>
        public DataTable GetAllInGR()
        {
            return query.GetTable(Groups + " where nvl(use_state_id, 1) = 1 order by place, group_id");
        }

        /// <summary>Every group, as GetAllInGR.</summary>
        public DataTable GetAllGroups()
        {
            return query.GetTable(Groups + " order by place, group_id");
        }

        /// <summary>The groups in use whose pinyin or name holds the text.</summary>
        public DataTable GetGroupByPYM(string pym)
        {
            return query.GetTable(Groups + " where nvl(use_state_id, 1) = 1 and (upper(pym) like ? or group_name like ?) order by place, group_id", "%" + pym + "%", "%" + pym + "%");
        }

        /// <summary>The ids (comma separated) of the groups of the list whose pinyin or name holds the text, with the groups above them.</summary>
        public string GetGroupfatherLst(DataTable groups, string pym)
        {
            Dictionary<string, DataRow> byId = new Dictionary<string, DataRow>();
            foreach (DataRow row in groups.Rows)
            {
                byId[row["GROUP_ID"].ToString()] = row;
            }
            List<string> ids = new List<string>();
            foreach (DataRow row in groups.Rows)
            {
                if (!row["PYM"].ToString().ToUpper().Contains(pym) && !row["GROUP_NAME"].ToString().Contains(pym))
                {
                    continue;
                }
                for (DataRow up = row; up != null && !ids.Contains(up["GROUP_ID"].ToString()); byId.TryGetValue(up["FATHER"].ToString(), out up))
                {
                    ids.Add(up["GROUP_ID"].ToString());
                }
            }
            return string.Join(",", ids.ToArray());
        }

        /// <summary>Whether the group's registrations, with money more, stay within what it may spend in all (max_money; 0 no cap).</summary>
        public bool isRegGroupInfo(int groupId, decimal money)
        {
            decimal cap = System.Convert.ToDecimal("0" + query.GetScalar("select max_money from tt_groups where group_id = ?", groupId));
            if (cap <= 0)
            {
                return true;
            }
            decimal spent = System.Convert.ToDecimal("0" + query.GetScalar("select sum(p.pay_price) from tj_person_meal p inner join tj_regist r on r.reg_id = p.reg_id where r.reg_group_code = ?", groupId));
            return spent + money <= cap;
        }

        /// <summary>
        /// The salesman of the group's batch: his name (REAL_NAME) and, under USE_STATE_ID, the
        /// login name (worker_name) that registrations note him by.
        /// </summary>
        public DataTable GetGroupBatchYwyByGroupID(int groupId, int batchId)
        {
            return query.GetTable("select w.real_name, w.worker_name use_state_id from tt_gr_batch b inner join jb_worker_lst w on w.worker_id = b.ywy_id where b.group_id = ? and b.gr_batch_id = ?", groupId, batchId);
        }

        /// <summary>The group with its grade (CLASS_NAME) and its first batch (GR_BATCH_ID, GRBATCH).</summary>
        public DataTable GetDateByID(int groupId)
        {
            return query.GetTable("select g.*, k.class_name, b.gr_batch_id, b.batch_name grbatch from tt_groups g"
                + " left join ka_client_class k on k.client_class_id = g.client_class_id"
                + " left join tt_gr_batch b on b.gr_batch_id = (select min(x.gr_batch_id) from tt_gr_batch x where x.group_id = g.group_id)"
                + " where g.group_id = ?", groupId);
        }
    }
}
