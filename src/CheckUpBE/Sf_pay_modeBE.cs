namespace CheckUpBE
{
    /// <summary>A row of sf_pay_mode.</summary>
    public class Sf_pay_modeBE
    {
        public int Pay_mode_id { get; set; }
    }
}
