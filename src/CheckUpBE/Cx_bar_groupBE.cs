namespace CheckUpBE
{
    /// <summary>A row of cx_bar_group.</summary>
    public class Cx_bar_groupBE
    {
        public int Bar_gr_id { get; set; }
    }
}
