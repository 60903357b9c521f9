using System.Data;
using System;

namespace CheckUpBF
{
    /// <summary>
    /// A registration (tj_regist) as the desk changes its price.
    /// </summary>
    public class Tj_registBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration of that barcode with its meal's price (BOOK_MEAL_PRICE), what is charged (BOOK_DISCONT_PRICE), DISCOUNT and MEMO.</summary>
        public DataTable GetDataByBarCode(string barcode)
        {
            return query.GetTable("select r.*, (select sum(p.price) from tj_person_meal p where p.reg_id = r.reg_id) book_meal_price,"
                + " (select sum(p.pay_price) from tj_person_meal p where p.reg_id = r.reg_id) book_discont_price from tj_regist r where r.barcode = ?", barcode);
        }

        /// <summary>Whether combos have been added to or removed from the registration of that barcode.</summary>
        public bool IsAdded(string barcode)
        {
            return query.GetInt("select count(*) from booking_addandremoveitem where barcode = ?", barcode) > 0;
        }
    

        /// <summary>The registrations with their client, group and state as the lists show them; a condition on r follows.</summary>
        const string Registrations = "select r.reg_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 团体,"
            + " (select max(p.meal_name) from tj_person_meal p where p.reg_id = r.reg_id) 套餐, cs.check_state_name 体检状态,"
            + " w.real_name 登记人, r.create_time 登记时间 from tj_regist r inner join kh_client c on c.cid = r.cid"
            + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
            + " left join tj_check_state cs on cs.check_state_id = r.check_state_id left join jb_worker_lst w on w.worker_id = r.create_by where ";

        /// <summary>The registrations (not bookings) made between the two times, in the order they were made.</summary>
        public DataTable GetRegisteredByTime(DateTime start, DateTime end)
        {
            return query.GetTable(Registrations + "r.check_state_id <> 22 and r.create_time between ? and ? order by r.reg_id", start, end);
        }

        /// <summary>
        /// The registrations of which items were checked between the two times, with how many of
        /// their items are checked (已检项目) of all (项目数).
        /// </summary>
        public DataTable GetCheckedByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select r.reg_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 团体,"
                + " (select count(*) from tj_check_item a where a.reg_id = r.reg_id and a.is_checked = 1) 已检项目,"
                + " (select count(*) from tj_check_item a where a.reg_id = r.reg_id) 项目数, t.last_time 最后检查时间"
                + " from (select i.reg_id, max(i.check_time) last_time from tj_check_item i where i.is_checked = 1 and i.check_time between ? and ? group by i.reg_id) t"
                + " inner join tj_regist r on r.reg_id = t.reg_id inner join kh_client c on c.cid = r.cid"
                + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code order by t.last_time", start, end);
        }

        /// <summary>Every registration of the clients whose name, barcode, archive number or ID card is the text, the latest first.</summary>
        public DataTable GetHistoryByClient(string text)
        {
            return query.GetTable(Registrations + "r.cid in (select k.cid from kh_client k left join kh_client_info i on i.cid = k.cid"
                + " where k.name = ? or k.ccode = ? or i.identity_card = ? or k.cid in (select x.cid from tj_regist x where x.barcode = ?)) order by r.reg_id desc",
                text, text, text, text);
        }

        /// <summary>
        /// The re-checks (复查) that chief checks advised, due between the two times: the day of the
        /// chief check plus its days (复查日期), with the client's phone and what to re-check.
        /// </summary>
        public DataTable GetReCheckByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select * from (select d.mc_diagnose_id, r.reg_id, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄,"
                + " c.mobile_code 电话, g.group_name 团体, d.diagnose_result 诊断, d.countercheck_content 复查内容,"
                + " d.create_time + interval nvl(d.countercheck_days, 0) day 复查日期 from zj_mc_diagnose d"
                + " inner join tj_regist r on r.reg_id = d.reg_id inner join kh_client c on c.cid = r.cid left join jb_sex_lst s on s.sex_id = c.sex_id"
                + " left join tt_groups g on g.group_id = r.reg_group_code where d.is_countercheck = 1) v where v.复查日期 between ? and ? order by v.复查日期, v.reg_id",
                start, end);
        }
    

        /// <summary>The registrations made each day between the two times: in all, of men, of women, of groups and of single clients (the group 个人 or none).</summary>
        public DataTable GetDailyCountByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select to_char(r.create_time, 'yyyy-mm-dd') 日期, count(*) 登记人数, sum(case when c.sex_id = 1 then 1 else 0 end) 男,"
                + " sum(case when c.sex_id = 2 then 1 else 0 end) 女, sum(case when g.group_name <> '个人' then 1 else 0 end) 团体,"
                + " sum(case when g.group_name is null or g.group_name = '个人' then 1 else 0 end) 个人 from tj_regist r inner join kh_client c on c.cid = r.cid"
                + " left join tt_groups g on g.group_id = r.reg_group_code where r.check_state_id <> 22 and r.create_time between ? and ?"
                + " group by to_char(r.create_time, 'yyyy-mm-dd') order by 1", start, end);
        }

        /// <summary>Each group's registrations made between the two times: how many (人数), how many are checked (已检人数) and what they are charged (金额).</summary>
        public DataTable GetGroupVolumeByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select g.group_name 团体, count(*) 人数, sum(case when r.tj_state = 4 then 1 else 0 end) 已检人数,"
                + " sum(m.money) 金额 from tj_regist r inner join tt_groups g on g.group_id = r.reg_group_code"
                + " left join (select reg_id, sum(pay_price) money from tj_person_meal group by reg_id) m on m.reg_id = r.reg_id where r.check_state_id <> 22 and r.create_time between ? and ?"
                + " group by g.group_id, g.group_name order by g.group_id", start, end);
        }
    }
}
