using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The hand-over steps (ex_hand_type) and the state of the hand-overs made at them.
    /// </summary>
    public class HandBF
    {
        QueryBF query = new QueryBF();

        const string Types = "select t.hand_type_id, t.hand_type_name, t.\"KEY\", t.place, t.is_show, t.is_defalt_show, t.depa_id from ex_hand_type t"
            + " where nvl(t.use_state_id, 1) = 1 ";

        /// <summary>Every hand-over step in use, in its order.</summary>
        public DataTable GetUseIDAndName()
        {
            return query.GetTable(Types + "order by t.place, t.hand_type_id");
        }

        /// <summary>The steps the worker hands over at: those of his department and those of none.</summary>
        public DataTable GetUseIDAndName(int workID)
        {
            return query.GetTable(Types + "and (t.depa_id is null or t.depa_id = (select w.depa_id from jb_worker_lst w where w.worker_id = ?))"
                + " order by t.place, t.hand_type_id", workID);
        }

        /// <summary>Makes a hand-over valid (1) or void (0).</summary>
        public void ModifyState(int handID, int state)
        {
            query.execSql("update ex_hand set hand_state = ? where hand_id = ?", state, handID);
        }

        /// <summary>Notes whether films went with the hand-over (1) or not (0).</summary>
        public void ModifyX(int handID, int x)
        {
            query.execSql("update ex_hand set x_state = ? where hand_id = ?", x, handID);
        }

        /// <summary>Adds a hand-over step after the last; msg stays "" on success.</summary>
        public void InsertType(string name, string key, int isShow, int isDefaltShow, object depaId, int workID, ref string msg)
        {
            if (query.GetInt("select count(*) from ex_hand_type where hand_type_name = ?", name) > 0)
            {
                msg = "已存在此交接类型！";
                return;
            }
            msg = query.Run("insert into ex_hand_type (hand_type_id, hand_type_name, \"KEY\", place, is_show, is_defalt_show, depa_id, use_state_id, create_by, create_time)"
                + " values (seq_ex_hand_type.nextval, ?, ?, (select nvl(max(place), 0) + 1 from ex_hand_type), ?, ?, ?, 1, ?, sysdate)",
                name, key, isShow, isDefaltShow, depaId, workID);
        }

        /// <summary>Deletes a hand-over step at which nothing was handed over; msg tells why not.</summary>
        public void DeleteType(int handTypeID, ref string msg)
        {
            if (query.GetInt("select count(*) from ex_hand where hand_type_id = ?", handTypeID) > 0)
            {
                msg = "该交接类型已有交接记录，不能删除！";
                return;
            }
            msg = query.Run("delete from ex_hand_type where hand_type_id = ?", handTypeID);
        }
    }
}
