/*
 * Holds one xm_item_equipment row pairing an Item_id with the E_code and E_name strings, plus
 * author and use-state ints.
 */
namespace CheckUpBE
{
    /// <summary>A row of xm_item_equipment.</summary>
    public class Xm_item_equipmentBE
    {
        public int Create_by { get; set; }
        public string E_code { get; set; }
        public string E_name { get; set; }
        public int Item_equ_id { get; set; }
        public int Item_id { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Use_state_id { get; set; }
    }
}
