using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The reference ranges of items (xm_range).
    /// </summary>
    public class Xm_rangeBF : DictionaryBF
    {
        QueryBF query = new QueryBF();

        public Xm_rangeBF()
            : base("xm_range", "range_id")
        {
        }

        /// <summary>Every range in its order, with the names of its item (and the item's department, FATHER), its people and its use state.</summary>
        public DataTable GetAll()
        {
            return query.GetTable("select r.*, i.item_name, i.father, p.person_name, p.person_code, u.use_state_name from xm_range r"
                + " left join xm_item i on i.item_id = r.item_id left join xm_person p on p.person_id = r.person_id"
                + " left join qt_use_state u on u.use_state_id = r.use_state_id order by r.place, r.range_id");
        }

        /// <summary>Adds a range of the item; errStr tells why it could not.</summary>
        public void Insert(Xm_rangeBE r, ref string errStr, int workerId)
        {
            errStr = query.Run("insert into xm_range (range_id, item_id, person_id, type, ck_down, ck_up, fw_down, fw_up, lj_down, lj_up, place, use_state_id, memo,"
                + " create_by, create_time, modify_by, modify_time) values (seq_xm_range.nextval, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, sysdate, ?, sysdate)",
                r.Item_id, r.Person_id, r.Type, r.Ck_down, r.Ck_up, r.Fw_down, r.Fw_up, r.Lj_down, r.Lj_up, r.Place, r.Use_state_id, r.Memo, workerId, workerId);
        }

        /// <summary>Changes a range; errStr tells why it could not.</summary>
        public void UpDate(Xm_rangeBE r, ref string errStr, int workerId)
        {
            errStr = query.Run("update xm_range set person_id = ?, type = ?, ck_down = ?, ck_up = ?, fw_down = ?, fw_up = ?, lj_down = ?, lj_up = ?, place = ?,"
                + " use_state_id = ?, memo = ?, modify_by = ?, modify_time = sysdate where range_id = ?",
                r.Person_id, r.Type, r.Ck_down, r.Ck_up, r.Fw_down, r.Fw_up, r.Lj_down, r.Lj_up, r.Place, r.Use_state_id, r.Memo, workerId, r.Range_id);
        }

        /// <summary>Deletes a range; errStr tells why it could not.</summary>
        public void Delete(Xm_rangeBE r, ref string errStr, int workerId)
        {
            errStr = query.Run("delete from xm_range where range_id = ?", r.Range_id);
        }
    }
}
