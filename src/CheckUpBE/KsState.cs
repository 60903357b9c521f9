namespace CheckUpBE
{
    /// <summary>A department's check state, as the web main-check service sends it.</summary>
    public class KsState
    {
        public int ks_id { get; set; }
        public string ks_code { get; set; }
        public string ks_name { get; set; }
        public string ks_place { get; set; }
        public string ks_state { get; set; }
    }
}
