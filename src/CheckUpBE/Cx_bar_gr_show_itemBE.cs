namespace CheckUpBE
{
    /// <summary>A row of cx_bar_gr_show_item.</summary>
    public class Cx_bar_gr_show_itemBE
    {
        public int Bar_gr_show_item_id { get; set; }
    }
}
