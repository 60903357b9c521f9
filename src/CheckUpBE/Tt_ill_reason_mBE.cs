namespace CheckUpBE
{
    /// <summary>A row of tt_ill_reason_m.</summary>
    public class Tt_ill_reason_mBE
    {
        public string Ill_name { get; set; }
    }
}
