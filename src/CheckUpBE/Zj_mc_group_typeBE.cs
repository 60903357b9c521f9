namespace CheckUpBE
{
    /// <summary>A row of zj_mc_group_type.</summary>
    public class Zj_mc_group_typeBE
    {
        public int Mc_group_type_id { get; set; }
    }
}
