/*
 * Content holds the contact value as text for its Contact_type_id. Is_defalt_show is an int, not a
 * bool, and reads 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of kh_client_contact.</summary>
    public class Kh_client_contactBE
    {
        public int Cid { get; set; }
        public int Client_contact_id { get; set; }
        public int Contact_type_id { get; set; }
        public string Content { get; set; }
        public int Create_by { get; set; }
        public int Is_defalt_show { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Place { get; set; }
        public int Use_state_id { get; set; }
    }
}
