/*
 * Holds one xm_item_lis row pairing Item_id with Lis_id and the interface_code and interface_type
 * strings, plus author and use-state ints.
 */
namespace CheckUpBE
{
    /// <summary>A row of xm_item_lis.</summary>
    public class Xm_item_lisBE
    {
        public int Create_by { get; set; }
        public string interface_code { get; set; }
        public string interface_type { get; set; }
        public int Item_id { get; set; }
        public int Item_lis_id { get; set; }
        public int Lis_id { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Use_state_id { get; set; }
    }
}
