/*
 * Holds one tj_zyb_result row: a Check_date, the Whys_id and Group_id ints, and Zyb_result_name
 * with its int Zyb_result_type.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of tj_zyb_result.</summary>
    public class Tj_zyb_resultBE
    {
        public DateTime Check_date { get; set; }
        public int Creat_by { get; set; }
        public int Group_id { get; set; }
        public int Reg_id { get; set; }
        public int Whys_id { get; set; }
        public string Zyb_result_name { get; set; }
        public int Zyb_result_type { get; set; }
    }
}
