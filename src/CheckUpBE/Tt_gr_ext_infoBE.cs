namespace CheckUpBE
{
    /// <summary>A row of tt_gr_ext_info.</summary>
    public class Tt_gr_ext_infoBE
    {
        public int Group_id { get; set; }
    }
}
