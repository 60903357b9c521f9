namespace CheckUpBE
{
    /// <summary>A row of kh_country_type.</summary>
    public class Kh_country_typeBE
    {
        public int Country_type_id { get; set; }
    }
}
