using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// The make-up checks (补检, ex_supply): a registration that comes back on a later day for
    /// what it missed.
    /// </summary>
    public class Ex_supplyBF
    {
        QueryBF query = new QueryBF();

        const string Supplies = "select supply_id, reg_id, 体检号, 姓名, 性别, 年龄, 单位, 补检日期, 安排人, 安排时间 from ("
            + " select s.supply_id, s.reg_id, r.barcode 体检号, c.name 姓名, x.sex_name 性别, r.reg_age 年龄, g.group_name 单位,"
            + " s.supply_time 补检日期, w.real_name 安排人, s.create_time 安排时间 from ex_supply s"
            + " inner join tj_regist r on r.reg_id = s.reg_id inner join kh_client c on c.cid = r.cid"
            + " left join jb_sex_lst x on x.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code"
            + " left join jb_worker_lst w on w.worker_id = s.create_by) t where 1 = 1 ";

        /// <summary>Every make-up check, the latest first.</summary>
        public DataTable GetAll()
        {
            return GetAllByInStr("");
        }

        /// <summary>The make-up checks that a condition (" and reg_id = 5", over supply_id, reg_id and the listed columns) selects.</summary>
        public DataTable GetAllByInStr(string condition)
        {
            return query.GetTable(Supplies + condition + " order by supply_id desc");
        }

        /// <summary>The make-up checks due between the two times, the earliest first.</summary>
        public DataTable GetBySupplyTime(DateTime start, DateTime end)
        {
            return query.GetTable(Supplies + "and 补检日期 between ? and ? order by 补检日期, supply_id", start, end);
        }

        /// <summary>Puts the registration on the make-up list for its day; msg stays "" on success.</summary>
        public void Insert(Ex_supplyBE supply, out string msg, int workID)
        {
            msg = query.Run("insert into ex_supply (supply_id, reg_id, supply_time, create_by, create_time) values (seq_ex_supply.nextval, ?, ?, ?, sysdate)",
                supply.Reg_id, supply.Supply_time, workID);
        }

        /// <summary>Moves a make-up check (Supply_id) to another day; msg says why when there is none.</summary>
        public void UpDate(Ex_supplyBE supply, out string msg, int workID)
        {
            msg = "";
            int n = query.execSql("update ex_supply set supply_time = ?, modify_by = ?, modify_time = sysdate where supply_id = ? and reg_id = ?",
                supply.Supply_time, workID, supply.Supply_id, supply.Reg_id);
            if (n == 0)
            {
                msg = "没有找到此人的补检记录！";
            }
        }
    }
}
