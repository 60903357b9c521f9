using System;
using System.Data;
using CheckUpBE;

namespace CheckUpBF
{
    /// <summary>
    /// Check-ins (签到, tj_check_in): a client who arrives gets a check number (检查序号,
    /// check_in_no: the date yyyyMMdd and his short number of the day, check_in_sn).
    /// </summary>
    public class Tj_check_inBF
    {
        QueryBF query = new QueryBF();

        const string CheckIns = "select i.*, r.barcode 预约编号, i.check_in_no 检查序号, i.check_in_sn 短号, i.check_in_sn 体检短号 from tj_check_in i"
            + " inner join tj_regist r on r.reg_id = i.reg_id where nvl(i.use_state_id, 1) = 1 and ";

        /// <summary>The check-in with that check number.</summary>
        public DataTable GetDateByCheckInNo(string checkInNo)
        {
            return query.GetTable(CheckIns + "i.check_in_no = ? order by i.tj_check_in_id desc", checkInNo);
        }

        /// <summary>The check-ins of the registration.</summary>
        public DataTable GetDateByREGID(int regId)
        {
            return query.GetTable(CheckIns + "i.reg_id = ? order by i.tj_check_in_id desc", regId);
        }

        /// <summary>The check-ins between the two times with their clients, the earliest first.</summary>
        public DataTable GetByTime(DateTime start, DateTime end)
        {
            return query.GetTable("select i.check_in_no 检查序号, i.check_in_sn 短号, r.barcode 体检号, c.name 姓名, s.sex_name 性别, r.reg_age 年龄, g.group_name 单位,"
                + " i.check_in_date 签到时间, w.real_name 操作员 from tj_check_in i inner join tj_regist r on r.reg_id = i.reg_id inner join kh_client c on c.cid = r.cid"
                + " left join jb_sex_lst s on s.sex_id = c.sex_id left join tt_groups g on g.group_id = r.reg_group_code left join jb_worker_lst w on w.worker_id = i.create_by"
                + " where nvl(i.use_state_id, 1) = 1 and i.check_in_date between ? and ? order by i.check_in_date", start, end);
        }

        /// <summary>The check-in of the registration with that barcode.</summary>
        public DataTable GetDateByCheckInNoByBarCode(string barcode)
        {
            return query.GetTable(CheckIns + "r.barcode = ? order by i.tj_check_in_id desc", barcode);
        }

        /// <summary>Today's check-in with that short number.</summary>
        public DataTable GetDateByCheckInSN(string checkInSn)
        {
            return query.GetTable(CheckIns + "i.check_in_sn = ? and to_char(i.check_in_date, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd') order by i.tj_check_in_id desc", checkInSn);
        }

        /// <summary>Signs the registration in (tj_check_in) under its next number of the day; errorMessage stays "" on success.</summary>
        public void Insert(Tj_check_inBE checkIn, ref string errorMessage, int workerId)
        {
            // The day's count is taken in a subquery: beside an aggregate MariaDB gives nextval and sysdate as 0.
            errorMessage = query.Try(() => query.execSql("insert into tj_check_in (tj_check_in_id, reg_id, barcode, check_in_no, check_in_sn, check_card, check_in_date, use_state_id,"
                + " create_by, create_time, modify_by, modify_time) select seq_tj_check_in.nextval, ?, ?, ?, lpad(t.n + 1, 4, '0'), ?, ?, ?, ?, sysdate, ?, sysdate"
                + " from (select count(*) n from tj_check_in where to_char(check_in_date, 'yyyy-mm-dd') = to_char(sysdate, 'yyyy-mm-dd')) t", checkIn.Reg_id, checkIn.Barcode, checkIn.Barcode,
                checkIn.Check_card, checkIn.Check_in_date, checkIn.Use_state_id == 0 ? 1 : checkIn.Use_state_id, workerId, workerId));
        }

        /// <summary>The check-up barcode of the registration; "" when there is none.</summary>
        public string GetBarCodeByRegId(int regId)
        {
            return query.GetScalar("select barcode from tj_regist where reg_id = ?", regId);
        }
    }
}
