/*
 * Holds one tj_reg_time row: Reg_id, Check_state_id and Create_by, all as ints.
 */
namespace CheckUpBE
{
    /// <summary>A row of tj_reg_time.</summary>
    public class Tj_reg_timeBE
    {
        public int Check_state_id { get; set; }
        public int Create_by { get; set; }
        public int Reg_id { get; set; }
    }
}
