/*
 * Holds one tt_gr_ext_info row: Ext_info_content text for a Group_id and Info_type_id.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_gr_ext_info.</summary>
    public class Tt_gr_ext_infoBE
    {
        public string Ext_info_content { get; set; }
        public int Gr_ext_info_id { get; set; }
        public int Group_id { get; set; }
        public int Info_type_id { get; set; }
    }
}
