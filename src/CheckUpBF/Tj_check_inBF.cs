using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The check-ins at the front desk (tj_check_in). A check-in's number (check_card) is the date
    /// and the day's sequence (yyyyMMdd###); its last three digits are the day's short number.
    /// </summary>
    public class Tj_check_inBF
    {
        QueryBF query = new QueryBF();

        const string Columns = "select i.barcode 预约编号, i.check_card 检查序号, i.reg_id, i.check_in_date 签到时间 from tj_check_in i where i.use_state_id = 1 ";

        /// <summary>The check-in of a check-in number: 预约编号 (barcode), 检查序号.</summary>
        public DataTable GetDateByCheckInNo(string checkInNo)
        {
            return query.GetTable(Columns + "and i.check_card = ?", checkInNo);
        }

        /// <summary>Today's check-in of a short number (the number's last three digits).</summary>
        public DataTable GetDateByCheckInSN(string shortNo)
        {
            return query.GetTable(Columns + "and i.check_in_date >= date(sysdate) and substr(i.check_card, -3) = ?", shortNo);
        }
    }
}
