/*
 * Holds one tj_arrange row; State_time and End_time are separate DateTime values that read
 * DateTime.MinValue until set.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of tj_arrange.</summary>
    public class Tj_arrangeBE
    {
        public int Arrange_id { get; set; }
        public int Create_by { get; set; }
        public DateTime End_time { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public DateTime State_time { get; set; }
        public int Use_state_id { get; set; }
    }
}
