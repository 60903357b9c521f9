/*
 * Ext_info_content is free text, keyed by Info_type_id, for one client Cid; nothing here checks
 * it.
 */
namespace CheckUpBE
{
    /// <summary>A row of kh_client_ext_info.</summary>
    public class Kh_client_ext_infoBE
    {
        public int Cid { get; set; }
        public int Client_ext_info_id { get; set; }
        public int Create_by { get; set; }
        public string Ext_info_content { get; set; }
        public int Info_type_id { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Place { get; set; }
        public int Use_state_id { get; set; }
    }
}
