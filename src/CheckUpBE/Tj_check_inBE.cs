/*
 * Holds one tj_check_in row tying Reg_id to a barcode, a card string and a check-in date, all as
 * plain settable properties.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of tj_check_in.</summary>
    public class Tj_check_inBE
    {
        public string Barcode { get; set; }
        public string Check_card { get; set; }
        public DateTime Check_in_date { get; set; }
        public int Create_by { get; set; }
        public int Modify_by { get; set; }
        public int Reg_id { get; set; }
        public int Use_state_id { get; set; }
    }
}
