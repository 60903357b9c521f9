using System;

namespace CheckUpBF
{
    /// <summary>
    /// The full refund of a visit not yet checked: all its combos are taken off, recorded as one
    /// removal (booking_addandremoveitem) with the price, charged price and discount refunded.
    /// </summary>
    public class TuifeiremoveitemBF
    {
        QueryBF query = new QueryBF();

        /// <summary>
        /// Takes the combos comIds (comma separated, comCount of them) off the registration and
        /// records the refund; errorMessage stays "" on success.
        /// </summary>
        public void Insert(int cid, int regId, int workerId, string comIds, int comCount, decimal price, decimal payPrice, decimal mealDiscount,
            decimal refund, ref string errorMessage, int workID)
        {
            errorMessage = query.Try(() =>
            {
                query.execSql("insert into booking_addandremoveitem (addremove_id, reg_id, barcode, is_booking, sub_com_ids, sub_count, should_pay, real_pay, discount,"
                    + " meal_name, create_by, create_time) select seq_booking_addandremoveitem.nextval, reg_id, barcode, 0, ?, ?, ?, ?, ?, '全额退费', ?, sysdate"
                    + " from tj_regist where reg_id = ? and cid = ?", comIds, comCount, -price, -refund, mealDiscount, workID, regId, cid);
                return new AddandremoveitemBF().Change(regId, "", "", comIds, workID);
            });
        }
    }
}
