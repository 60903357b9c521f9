/*
 * Three int properties with no logic; each reads 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of cx_blood_record.</summary>
    public class Cx_blood_recordBE
    {
        public int Create_by { get; set; }
        public int Reg_bar_gr_id { get; set; }
        public int Use_state_id { get; set; }
    }
}
