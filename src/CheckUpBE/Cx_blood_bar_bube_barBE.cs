/*
 * Ties Blood_bar to Bube_bar for one Reg_id, with no checks on either string.
 */
namespace CheckUpBE
{
    /// <summary>A row of cx_blood_bar_bube_bar.</summary>
    public class Cx_blood_bar_bube_barBE
    {
        public string Blood_bar { get; set; }
        public string Bube_bar { get; set; }
        public int Create_by { get; set; }
        public int Modify_by { get; set; }
        public int Reg_id { get; set; }
    }
}
