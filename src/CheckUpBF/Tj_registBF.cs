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
    }
}
