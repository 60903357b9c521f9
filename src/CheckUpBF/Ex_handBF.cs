using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The hand-overs (交接, ex_hand) of a registration's papers from one step (ex_hand_type) to the
    /// next.
    /// </summary>
    public class Ex_handBF
    {
        QueryBF queryBF = new QueryBF();

        /// <summary>
        /// The hand-overs that a condition (" and hand_type_id = 2 and hand_time >= ...", over
        /// hand_time, barcode, worker_name and the id columns) selects, with the departments and
        /// items the registration has still to check when notChecked.
        /// </summary>
        public DataTable query(string condition, bool notChecked)
        {
            return Hands(condition, notChecked);
        }

        /// <summary>The hand-overs of every step made between the two times.</summary>
        public DataTable GetByTime(DateTime start, DateTime end)
        {
            return Hands(" and hand_time between ? and ?", false, start, end);
        }

        DataTable Hands(string condition, bool notChecked, params object[] values)
        {
            string items = notChecked
                ? ", (select group_concat(distinct d.depa_name separator ',') from tj_check_item i inner join xm_item x on x.item_id = i.item_id"
                    + " inner join jb_department_lst d on d.depa_id = x.depa_id where i.reg_id = t.reg_id and nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0"
                    + " and nvl(i.is_giveup, 0) = 0) 未检或未检完科室, (select group_concat(x.item_name order by x.place separator ',') from tj_check_item i"
                    + " inner join xm_item x on x.item_id = i.item_id where i.reg_id = t.reg_id and nvl(i.is_checked, 0) = 0 and nvl(i.mark_checked, 0) = 0"
                    + " and nvl(i.is_giveup, 0) = 0) 未检项目"
                : ", '' 未检或未检完科室, '' 未检项目";
            return queryBF.GetTable("select hand_id, reg_id, hand_type_id, hand_state, create_by, 预约单号, 姓名, 性别, 年龄, 单位, 交接类型, 交接人,"
                + " 交接人账号, 交接时间, 交接状态, 放射片, 档案号, 体检跟随团体" + items + " from ("
                + " select h.hand_id, h.reg_id, h.hand_type_id, h.hand_state, h.create_by, h.hand_time, r.barcode, w.worker_name,"
                + " r.barcode 预约单号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位, y.hand_type_name 交接类型,"
                + " w.real_name 交接人, w.worker_name 交接人账号, h.hand_time 交接时间, decode(h.hand_state, 1, '有效', '失效') 交接状态,"
                + " decode(h.x_state, 1, '有', '无') 放射片, c.ccode 档案号, decode(r.reg_group_code, null, '否', '是') 体检跟随团体"
                + " from ex_hand h inner join tj_regist r on r.reg_id = h.reg_id inner join kh_client c on c.cid = r.cid"
                + " inner join ex_hand_type y on y.hand_type_id = h.hand_type_id left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tt_groups g on g.group_id = r.reg_group_code left join jb_worker_lst w on w.worker_id = h.create_by) t"
                + " where 1 = 1 " + condition + " order by hand_time, hand_id", values);
        }

        /// <summary>
        /// Why the registration can't be handed over at that step yet: the step before it (the
        /// nearest lower place) has no valid hand-over of it; "" when it can.
        /// </summary>
        public string isHasSmallPlaceNotHand(int regID, int handTypeID)
        {
            DataTable before = queryBF.GetTable("select hand_type_id, hand_type_name from ex_hand_type where nvl(use_state_id, 1) = 1 and place ="
                + " (select max(place) from ex_hand_type where nvl(use_state_id, 1) = 1 and place < (select place from ex_hand_type where hand_type_id = ?))", handTypeID);
            foreach (DataRow dr in before.Rows)
            {
                if (queryBF.GetInt("select count(*) from ex_hand where reg_id = ? and hand_type_id = ?", regID, dr["hand_type_id"]) == 0)
                {
                    return "此人还没有在“" + dr["hand_type_name"] + "”交接，请先交接！";
                }
            }
            return "";
        }

        /// <summary>Records the hand-over now; msg stays "" on success.</summary>
        public void Insert(Ex_handBE hand, ref string msg, int workID)
        {
            msg = queryBF.Run("insert into ex_hand (hand_id, reg_id, hand_type_id, hand_state, x_state, hand_time, create_by) values (seq_ex_hand.nextval, ?, ?, ?, 0, sysdate, ?)",
                hand.Reg_id, hand.Hand_type_id, hand.Hand_state, hand.Create_by == 0 ? workID : hand.Create_by);
        }
    }
}
