/*
 * Holds one xm_item_expressions row: the Expressions string for an Item_id, kept as text only.
 */
namespace CheckUpBE
{
    /// <summary>A row of xm_item_expressions.</summary>
    public class Xm_item_expressionsBE
    {
        public int Create_by { get; set; }
        public string Expressions { get; set; }
        public int Item_id { get; set; }
        public string Memo { get; set; }
        public int Modify_by { get; set; }
        public int Use_state_id { get; set; }
    }
}
