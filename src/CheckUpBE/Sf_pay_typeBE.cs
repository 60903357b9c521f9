namespace CheckUpBE
{
    /// <summary>A row of sf_pay_type.</summary>
    public class Sf_pay_typeBE
    {
        public int Pay_type_id { get; set; }
    }
}
