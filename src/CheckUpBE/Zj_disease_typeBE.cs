namespace CheckUpBE
{
    /// <summary>A row of zj_disease_type.</summary>
    public class Zj_disease_typeBE
    {
        public int Disease_type_id { get; set; }
    }
}
