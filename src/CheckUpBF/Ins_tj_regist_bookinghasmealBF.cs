namespace CheckUpBF
{
    /// <summary>
    /// Turns a booking with a meal into a registration (state 23): the booked combos, with the
    /// change last recorded for them at the desk (booking_addandremoveitem), are to be checked.
    /// </summary>
    public class Ins_tj_regist_bookinghasmealBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Registers the booking (regId) with the new price of the whole (mealPrice), what is
        /// charged for it (payPrice) and its discount; errorMessage stays "" on success.
        /// </summary>
        public void Insert(string mealName, string addPrices, string addNames, string workerName, string barcode, decimal mealPrice, decimal payPrice,
            decimal discount, int regId, int workerId, string cardCode, decimal mealDiscount, decimal realPay, ref string errorMessage, int workID)
        {
            errorMessage = query.Try(() =>
            {
                query.execSql("update tj_regist set check_state_id = 23, discount = ?, modify_by = ?, modify_time = sysdate where reg_id = ?", discount, workID, regId);
                System.Data.DataTable last = query.GetTable("select add_com_ids, add_prices, sub_com_ids from booking_addandremoveitem where reg_id = ? order by addremove_id desc", regId);
                new AddandremoveitemBF().Change(regId, last.Rows.Count == 0 ? "" : last.Rows[0]["add_com_ids"].ToString(), last.Rows.Count == 0 ? "" : last.Rows[0]["add_prices"].ToString(),
                    last.Rows.Count == 0 ? "" : last.Rows[0]["sub_com_ids"].ToString(), workID);
                new RegBF().ChargeRegistration(regId, workID);
                return query.execSql("insert into tj_reg_time (reg_time_id, reg_id, check_state_id, create_by, create_time) values (seq_tj_reg_time.nextval, ?, 23, ?, sysdate)", regId, workID);
            });
        }
    }
}
