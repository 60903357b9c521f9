using System;
using System.Data;
using CommonAccess;

namespace CheckUpBF
{
    /// <summary>
    /// The general dictionary (wz_zdb): entries (WZ_ZDB_ID, NAME) by category (wz_zdflb_id:
    /// 10001 kinds of work, 10002 workshops, ...).
    /// </summary>
    public class Wz_zdbBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The entries of the category: all of them (kind 1) or those in use (any other kind).</summary>
        public DataTable GetDateByWZ_ZDFLB_ID(int categoryId, int kind)
        {
            return query.GetTable("select * from wz_zdb where wz_zdflb_id = ?" + (kind == 1 ? "" : " and nvl(use_state_id, 1) = 1") + " order by place, wz_zdb_id", categoryId);
        }

        /// <summary>Adds an entry at the end of its category.</summary>
        public void Insert(int zdflbId, string code, string name, string memo, int useStateId, int clientClassId, int workerId)
        {
            int id = query.GetInt("select seq_wz_zdb.nextval from dual");
            query.execSql("insert into wz_zdb (wz_zdb_id, wz_zdflb_id, code, name, pym, memo, use_state_id, client_class_id, place)"
                + " select ?, ?, ?, ?, ?, ?, ?, ?, nvl(max(place), 0) + 1 from wz_zdb where wz_zdflb_id = ?",
                id, zdflbId, code, name, GetStringSpell.NPinyin_GetPYM_Frist(name), memo, useStateId, clientClassId, zdflbId);
        }

        /// <summary>Changes an entry and its place.</summary>
        public void UpDate(int id, int zdflbId, string code, string name, string memo, int place, int useStateId, int clientClassId, int workerId)
        {
            query.execSql("update wz_zdb set wz_zdflb_id = ?, code = ?, name = ?, pym = ?, memo = ?, place = ?, use_state_id = ?, client_class_id = ? where wz_zdb_id = ?",
                zdflbId, code, name, GetStringSpell.NPinyin_GetPYM_Frist(name), memo, place, useStateId, clientClassId, id);
        }

        /// <summary>The dictionary entry of that id (name, code, ...); no row when there is none.</summary>
        public DataTable GetDateByID(int id)
        {
            return query.GetTable("select * from wz_zdb where wz_zdb_id = ?", id);
        }

        /// <summary>The rules consumables are used by (category 92): 规则编码 and 规则名称, all of them (kind 1) or those in use.</summary>
        public DataTable GetWpUseRule(int kind)
        {
            return query.GetTable("select wz_zdb_id 规则编码, name 规则名称 from wz_zdb where wz_zdflb_id = 92" + (kind == 1 ? "" : " and nvl(use_state_id, 1) = 1")
                + " order by place, wz_zdb_id");
        }
    }
}
