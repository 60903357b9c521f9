/*
 * Holds one xm_item_discont row: a decimal Discount for an Item_id with Start_time and End_time,
 * both DateTime values that read DateTime.MinValue until set.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of xm_item_discont.</summary>
    public class Xm_item_discontBE
    {
        public int Create_by { get; set; }
        public decimal Discount { get; set; }
        public DateTime End_time { get; set; }
        public int Item_discont_id { get; set; }
        public int Item_id { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public DateTime Start_time { get; set; }
        public int Use_state_id { get; set; }
    }
}
