namespace CheckUpBE
{
    /// <summary>A row of zj_advice_type.</summary>
    public class Zj_advice_typeBE
    {
        public int Advice_type_id { get; set; }
    }
}
