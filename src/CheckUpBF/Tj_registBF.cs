using System;
using System.Data;

namespace CheckUpBF
{
    /// <summary>
    /// The registrations (tj_regist) with what their combos cost.
    /// </summary>
    public class Tj_registBF
    {
        QueryBF query = new QueryBF();

        /// <summary>The registration of that barcode with the list price (BOOK_MEAL_PRICE) and charged price (BOOK_DISCONT_PRICE) of its combos.</summary>
        public DataTable GetDataByBarCode(string barcode)
        {
            return query.GetTable("select r.*, (select sum(m.price) from tj_person_meal m where m.reg_id = r.reg_id) book_meal_price,"
                + " (select sum(m.pay_price) from tj_person_meal m where m.reg_id = r.reg_id) book_discont_price from tj_regist r where r.barcode = ?", barcode);
        }

        /// <summary>Whether combos were added to or removed from the registration of that barcode.</summary>
        public bool IsAdded(string barcode)
        {
            return query.GetInt("select count(*) from booking_addandremoveitem where barcode = ? and (nvl(add_count, 0) > 0 or nvl(sub_count, 0) > 0)", barcode) > 0;
        }
    }
}
