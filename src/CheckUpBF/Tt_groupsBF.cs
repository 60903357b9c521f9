using System.Collections.Generic;
using System.Data;
using CheckUpBE;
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

        const string Manager = "select group_id, group_name, father, \"KEY\", pym, client_class_id, use_state_id, memo from tt_groups";

        /// <summary>The groups in use as a tree (GROUP_ID, GROUP_NAME, FATHER, PYM).</summary>
        public DataTable GetAllInGR()
        {
            return query.GetTable(Groups + " where nvl(use_state_id, 1) = 1 order by place, group_id");
        }

        /// <summary>Every group (GROUP_ID, GROUP_NAME, PYM), its id and father again as KEYID and PARENTID for the group dialog's tree.</summary>
        public DataTable GetAllGroups()
        {
            return query.GetTable("select group_id keyid, father parentid, group_id, group_name, pym from tt_groups order by place, group_id");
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
    

        /// <summary>Whether another group (not exceptId) has that name.</summary>
        public bool IsNameUsed(string groupName, int exceptId)
        {
            return query.GetInt("select count(*) from tt_groups where group_name = ? and group_id <> ?", groupName, exceptId) > 0;
        }

        /// <summary>Adds the group at the end; its new id.</summary>
        public int Insert(Tt_groupsBE group, int workID)
        {
            int id = query.GetInt("select seq_tt_groups.nextval from dual");
            query.execSql("insert into tt_groups (group_id, group_name, father, client_class_id, pym, \"KEY\", place, use_state_id, memo, create_by, create_time)"
                + " values (?, ?, ?, ?, ?, ?, (select nvl(max(place), 0) + 1 from tt_groups), 1, ?, ?, sysdate)", id, group.Group_name, group.Father, group.Client_class_id,
                CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(group.Group_name), group.Key, group.Memo, workID);
            return id;
        }

        /// <summary>Changes the group's name, place in the tree, grade, code and memo.</summary>
        public void UpDate(Tt_groupsBE group, int workID)
        {
            query.execSql("update tt_groups set group_name = ?, father = ?, client_class_id = ?, pym = ?, \"KEY\" = ?, memo = ?, modify_by = ?, modify_time = sysdate where group_id = ?",
                group.Group_name, group.Father, group.Client_class_id, CommonAccess.GetStringSpell.NPinyin_GetPYM_Frist(group.Group_name), group.Key, group.Memo, workID, group.Group_id);
        }

        /// <summary>Moves the registration out of its group to the group 个人, with the charges the group has not paid for it.</summary>
        public void MoveToGeRen(int regId, int workID)
        {
            query.execSql("update tj_regist set reg_group_code = (select min(group_id) from tt_groups where group_name = '个人'), gr_batch_id = null,"
                + " modify_by = ?, modify_time = sysdate where reg_id = ?", workID, regId);
            query.execSql("update sf_check_pay set group_id = null, gr_batch_id = null where reg_id = ? and nvl(is_pay_all, 0) <> 1", regId);
        }
    

        /// <summary>Adds the group at the end; its new id (0 when it failed: errorMessage tells why).</summary>
        public int Insert(Tt_groupsBE group, out string errorMessage, int workID)
        {
            int id = 0;
            errorMessage = query.Try(() => id = Insert(group, workID));
            return id;
        }

        /// <summary>Changes the group as UpDate(group, workID); errorMessage stays "" on success.</summary>
        public void UpDate(Tt_groupsBE group, out string errorMessage, int workID)
        {
            errorMessage = query.Try(() => { UpDate(group, workID); return 0; });
        }
    

        /// <summary>Every group as the group manager's tree shows it (GROUP_ID, GROUP_NAME, FATHER, KEY, PYM).</summary>
        public DataTable GetAll_GroupManager()
        {
            return query.GetTable(Manager + " order by place, group_id");
        }

        /// <summary>The group tree (as GetAll_GroupManager) cut to the groups listed (GROUP_ID) and the groups above them.</summary>
        public DataTable GetBranchesOf(DataTable groupIds)
        {
            DataTable groups = GetAll_GroupManager();
            System.Collections.Generic.List<string> keep = new System.Collections.Generic.List<string>();
            foreach (DataRow row in groupIds.Rows)
            {
                for (DataRow[] up = groups.Select("GROUP_ID = " + row["GROUP_ID"]); up.Length > 0 && !keep.Contains(up[0]["GROUP_ID"].ToString()); up = groups.Select("GROUP_ID = " + up[0]["FATHER"]))
                {
                    keep.Add(up[0]["GROUP_ID"].ToString());
                }
            }
            DataTable result = groups.Clone();
            foreach (DataRow row in groups.Rows)
            {
                if (keep.Contains(row["GROUP_ID"].ToString()))
                {
                    result.ImportRow(row);
                }
            }
            return result;
        }

        /// <summary>The groups whose name holds the text.</summary>
        public DataTable GetGroupByName(string name)
        {
            return query.GetTable(Manager + " where group_name like ? order by place, group_id", "%" + name + "%");
        }

        /// <summary>The groups whose code (KEY) holds the text.</summary>
        public DataTable GetGroupByKey(string key)
        {
            return query.GetTable(Manager + " where \"KEY\" like ? order by place, group_id", "%" + key + "%");
        }
    

        /// <summary>Whether the occupational results of the group's members may be entered (zyb_up_state 1).</summary>
        public bool GetZybUpState(int groupId)
        {
            return query.GetInt("select nvl(zyb_up_state, 0) from tt_groups where group_id = ?", groupId) == 1;
        }

        /// <summary>Lets the occupational results of the group's members be entered, or not.</summary>
        public void SetZybUpState(int groupId, bool canEnter)
        {
            query.execSql("update tt_groups set zyb_up_state = ? where group_id = ?", canEnter ? 1 : 0, groupId);
        }
        /// <summary>Every group in use (GROUP_ID, GROUP_NAME, ...), to pick one from.</summary>
        public DataTable GetAll()
        {
            return query.GetTable(Groups + " where nvl(use_state_id, 1) = 1 order by place, group_id");
        }
    }
}
