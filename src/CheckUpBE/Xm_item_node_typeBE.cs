/*
 * Holds one xm_item_node_type row pairing Item_id with Note_meaning_type_id, all as ints.
 */
namespace CheckUpBE
{
    /// <summary>A row of xm_item_node_type.</summary>
    public class Xm_item_node_typeBE
    {
        public int Create_by { get; set; }
        public int Item_id { get; set; }
        public int Modify_by { get; set; }
        public int Note_meaning_type_id { get; set; }
        public int Use_state_id { get; set; }
        public int Xm_item_node_type_id { get; set; }
    }
}
