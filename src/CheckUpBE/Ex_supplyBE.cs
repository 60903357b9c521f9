/*
 * Supply_time is a plain DateTime, so an unset value reads DateTime.MinValue rather than null.
 */
using System;

namespace CheckUpBE
{
    /// <summary>A row of ex_supply.</summary>
    public class Ex_supplyBE
    {
        public int Create_by { get; set; }
        public int Reg_id { get; set; }
        public int Supply_id { get; set; }
        public DateTime Supply_time { get; set; }
    }
}
