/*
 * Links a client Cid to an Acount_id. Place and Use_state_id are ints that read 0 until set, and
 * Memo is free text.
 */
namespace CheckUpBE
{
    /// <summary>A row of ka_client_account.</summary>
    public class Ka_client_accountBE
    {
        public int Acount_id { get; set; }
        public int Cid { get; set; }
        public int Client_account_id { get; set; }
        public int Create_by { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Place { get; set; }
        public int Use_state_id { get; set; }
    }
}
