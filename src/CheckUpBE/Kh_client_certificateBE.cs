/*
 * Ties a Certificate_code to its client Cid and its type id; the code is kept as text with no
 * format check.
 */
namespace CheckUpBE
{
    /// <summary>A row of kh_client_certificate.</summary>
    public class Kh_client_certificateBE
    {
        public string Certificate_code { get; set; }
        public int Cid { get; set; }
        public int Client_certificate_id { get; set; }
        public int Client_certificate_type_id { get; set; }
        public int Create_by { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Place { get; set; }
        public int Use_state_id { get; set; }
    }
}
