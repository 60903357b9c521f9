/*
 * Holds one tt_gr_contact row: Content text for a Group_id, with an int Contact_type_id.
 */
namespace CheckUpBE
{
    /// <summary>A row of tt_gr_contact.</summary>
    public class Tt_gr_contactBE
    {
        public int Contact_type_id { get; set; }
        public string Content { get; set; }
        public int Create_by { get; set; }
        public int Gr_contact_id { get; set; }
        public int Group_id { get; set; }
    }
}
