/*
 * Four int properties with no logic; Hand_state and Hand_type_id read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of ex_hand.</summary>
    public class Ex_handBE
    {
        public int Create_by { get; set; }
        public int Hand_state { get; set; }
        public int Hand_type_id { get; set; }
        public int Reg_id { get; set; }
    }
}
