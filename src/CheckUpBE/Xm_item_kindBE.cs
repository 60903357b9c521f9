namespace CheckUpBE
{
    /// <summary>A row of xm_item_kind.</summary>
    public class Xm_item_kindBE
    {
        public int Item_kind_id { get; set; }
    }
}
