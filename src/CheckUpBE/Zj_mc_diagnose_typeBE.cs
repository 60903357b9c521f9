namespace CheckUpBE
{
    /// <summary>A row of zj_mc_diagnose_type.</summary>
    public class Zj_mc_diagnose_typeBE
    {
        public int Mc_diagnose_type_id { get; set; }
    }
}
