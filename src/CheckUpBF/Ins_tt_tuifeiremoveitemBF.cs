using System;

namespace CheckUpBF
{
    /// <summary>
    /// Refunds of the combos a registration did not take (tt_tuifeiremoveitem): a group's
    /// settlement gives back the meal of each member who was not examined.
    /// </summary>
    public class Ins_tt_tuifeiremoveitemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Records the refund of the combos (ids joined by commas, count of them) of the registration
        /// over the money; the three amounts after it (added, paid, left) are kept as given.
        /// errorMessage stays "" when done.
        /// </summary>
        public void Insert(int regId, int workerId, string comIds, int comCount, decimal money, decimal addMoney, decimal paidMoney, decimal leftMoney,
            out string errorMessage, int workID)
        {
            errorMessage = "";
            if (regId <= 0)
            {
                errorMessage = "没有此预约单号的登记！";
                return;
            }
            try
            {
                query.execSql("insert into tt_tuifeiremoveitem (tuifei_id, reg_id, com_ids, com_count, money, add_money, paid_money, left_money, create_by, create_time)"
                    + " values (seq_tt_tuifeiremoveitem.nextval, ?, ?, ?, ?, ?, ?, ?, ?, sysdate)", regId, comIds, comCount, money, addMoney, paidMoney, leftMoney, workID);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
            }
        }
    }
}
