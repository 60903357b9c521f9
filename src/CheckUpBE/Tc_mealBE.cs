/*
 * Holds one tc_meal row as plain settable properties: prices, Free_Quota and Discount as decimals,
 * flags and ids as ints, and Usedate_start and Usedate_end as DateTime values that read
 * DateTime.MinValue until set. Each bound, Age_Start and Age_End included, is set on its own.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of tc_meal.</summary>
    public class Tc_mealBE
    {
        public int Age_End { get; set; }
        public int Age_Start { get; set; }
        public int Applysex { get; set; }
        /// <summary>
        /// booking_date is a string, unlike the two DateTime use dates, so its format is whatever
        /// the writer puts in.
        /// </summary>
        public string booking_date { get; set; }
        public int CAN_MODIFY { get; set; }
        public int Client_Class_Id { get; set; }
        public int Create_by { get; set; }
        public decimal Discount { get; set; }
        public decimal Free_Quota { get; set; }
        public int Gr_Batch_Id { get; set; }
        public int Group_Id { get; set; }
        public int IS_RECOMMEND { get; set; }
        public int Is_usedate { get; set; }
        public int IS_WEB { get; set; }
        public string Key { get; set; }
        public decimal M_PRICE { get; set; }
        public int Marriage_Type_Id { get; set; }
        public string Meal_Code { get; set; }
        public int Meal_id { get; set; }
        public string Meal_name { get; set; }
        public int Meal_type_id { get; set; }
        public string Memo { get; set; }
        public int Place { get; set; }
        public decimal Price { get; set; }
        public string Pym { get; set; }
        public decimal S_price { get; set; }
        public int TRADE_TYPE_ID { get; set; }
        public int Use_state_id { get; set; }
        public DateTime Usedate_end { get; set; }
        public DateTime Usedate_start { get; set; }
    }
}
