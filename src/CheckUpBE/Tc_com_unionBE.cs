/*
 * Holds one tc_com_union row, shaped field for field like Tc_com_groupBE, as plain settable
 * properties.
 */
namespace CheckUpBE
{
    /// <summary>A row of tc_com_union.</summary>
    public class Tc_com_unionBE
    {
        public int Create_by { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Tc_com_union_id { get; set; }
        public string Tc_com_union_name { get; set; }
        public int Use_state_id { get; set; }
    }
}
