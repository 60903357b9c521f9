namespace CheckUpBE
{
    /// <summary>A row of kh_nation_type.</summary>
    public class Kh_nation_typeBE
    {
        public int Nation_type_id { get; set; }
    }
}
