/*
 * Holds one tj_regist row as plain settable properties, with Discount and Should_pay as decimals
 * and the ids and check state as ints.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_regist.</summary>
    public class Tj_registBE
    {
        public string Barcode { get; set; }
        public string Card_code { get; set; }
        public int Check_state_id { get; set; }
        public int Cid { get; set; }
        public int Create_by { get; set; }
        public decimal Discount { get; set; }
        public string Memo { get; set; }
        public int Reg_id { get; set; }
        public int Trade_type_id { get; set; }
        public int Work_Type_Id { get; set; }
        /// <summary>
        /// AddComIds and DelComIds are single strings, so each set of ids travels as one text
        /// value.
        /// </summary>
        public string AddComIds { get; set; }
        public string DelComIds { get; set; }
        public decimal Should_pay { get; set; }
        public int Modify_by { get; set; }
    }
}
