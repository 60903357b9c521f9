/*
 * No Cid is carried here. Identity_card and Passport are strings with no format check, and the
 * type ids read 0 until set.
 */
namespace CheckUpBE
{
    /// <summary>A row of kh_client_info.</summary>
    public class Kh_client_infoBE
    {
        public string Address { get; set; }
        public int Country_type_id { get; set; }
        public int Group_id { get; set; }
        public string Identity_card { get; set; }
        public int Marriage_type_id { get; set; }
        public string Memo { get; set; }
        public int Nation_type_id { get; set; }
        public string Passport { get; set; }
    }
}
