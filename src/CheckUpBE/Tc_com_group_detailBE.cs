/*
 * Pairs Tc_com_group_id with Com_id_str, which is a single string rather than a list.
 */
namespace CheckUpBE
{
    /// <summary>A row of tc_com_group_detail.</summary>
    public class Tc_com_group_detailBE
    {
        public string Com_id_str { get; set; }
        public int Create_by { get; set; }
        public int Tc_com_group_id { get; set; }
    }
}
