/*
 * Holds one tc_com_group row as settable properties; Use_state_id and the Create_by and Modify_by
 * ids are plain ints that read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of tc_com_group.</summary>
    public class Tc_com_groupBE
    {
        public int Create_by { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Tc_com_group_id { get; set; }
        public string Tc_com_group_name { get; set; }
        public int Use_state_id { get; set; }
    }
}
