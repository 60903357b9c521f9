namespace CheckUpBE
{
    /// <summary>A row of tt_analyse_m.</summary>
    public class Tt_analyse_mBE
    {
        public string Content { get; set; }
    }
}
